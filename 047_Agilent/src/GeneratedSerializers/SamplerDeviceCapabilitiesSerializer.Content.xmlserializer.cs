/*
 * Converts an LCCapabilitiesBaseType object tree (its device capability list, device units and
 * event numbers) to XML and back, using the XmlSerializer infrastructure of the .NET platform. The
 * writer class walks the tree depth-first with one WriteN method per type, writes members in a
 * fixed order, and turns enums into text through small switch methods. The reader class walks the
 * XML the other way: it matches element names by reference against name-table atoms registered in
 * InitIDs, accepts children in any order and builds new objects. Device capability and signal
 * items may be subtypes, so the writer marks them with xsi:type and the reader dispatches on that
 * attribute. LCCapabilitiesBaseTypeSerializer, returned by Create, binds this reader and writer to
 * XmlSerializer's Serialize and Deserialize, and XmlSerializerContract offers the same pair to the
 * XmlSerializer type lookup.
 */
namespace GeneratedSerializers {
    using System;
    using System.Collections;
    
    
    /// <summary>
    /// Callers reach the serializer only through Create. Every writer, reader, serializer and
    /// contract type is nested in the private Content class, so the element layout can change here
    /// without touching callers, as long as both directions change together.
    /// </summary>
    public static class SamplerDeviceCapabilitiesSerializer {
        
        /// <summary>
        /// Returns a new LCCapabilitiesBaseTypeSerializer on every call. Its Serialize and
        /// Deserialize reach the writer and reader below through the XmlSerializer1 factories, so
        /// only an LCCapabilitiesBaseType root can be written or read with it.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new SamplerDeviceCapabilitiesSerializer.Content.LCCapabilitiesBaseTypeSerializer();
        }
        
        /// <summary>
        /// Private container for the writer, reader and serializer classes. Create is the only
        /// member that exposes one of them outside this file, and XmlSerializerContract publishes
        /// the same serializer for type lookup.
        /// </summary>
        private static class Content {
            
            /// <summary>
            /// Turns an LCCapabilitiesBaseType tree into XML through the XmlSerializationWriter
            /// base. Each WriteN method covers one type in the same steps: return on null, check
            /// the runtime type, open the element, write members in a fixed order, close the
            /// element. The enum helpers return the text stored for one enum value and throw for
            /// values they have no case for, which aborts the whole write.
            /// </summary>
            public class XmlSerializationWriterLCCapabilitiesBaseType : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Top-level write that LCCapabilitiesBaseTypeSerializer.Serialize calls with the
                /// caller's object. It starts the document, writes a nil root for null, and
                /// otherwise casts to LCCapabilitiesBaseType. An object of an unrelated type
                /// therefore fails at the cast with InvalidCastException before any element is
                /// written.
                /// </summary>
                public void Write28_LCCapabilitiesBaseType(object o) {
                    this.WriteStartDocument();
                    // A null root still produces a document: an LCCapabilitiesBaseType element
                    // marked nil. Read28 passes isNullable true to Read27, whose ReadNull step
                    // turns that element back into null, so null round-trips.
                    if ((o == null)) {
                        this.WriteNullTagLiteral(@"LCCapabilitiesBaseType", @"");
                        return;
                    }
                    this.TopLevelElement();
                    // isNullable true matches the nil handling above. needType false makes Write27
                    // require exactly LCCapabilitiesBaseType, so a subclass instance passes the
                    // cast above but is then rejected with an unknown-type exception.
                    this.Write27_LCCapabilitiesBaseType(@"LCCapabilitiesBaseType", @"", ((Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)(o)), true, false);
                }
                
                /// <summary>
                /// Writes one LCCapabilitiesBaseType element: the schemaVersion attribute, each
                /// DeviceCapability item, DeviceUnits, then each EMFEvents number. Parameters n and
                /// ns name the element; isNullable chooses between a nil tag and nothing for null;
                /// needType adds an xsi:type attribute. Every WriteN method below uses this same
                /// parameter pattern.
                /// </summary>
                private void Write27_LCCapabilitiesBaseType(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o, bool isNullable, bool needType) {
                    // With isNullable false a null object writes nothing, so an absent member
                    // leaves no trace in the document.
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // Without needType the object must be exactly the declared type. This type has
                    // no subtype writer here, so a subclass throws CreateUnknownTypeException
                    // instead of being written without its extra members.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    // Opens the element. Attributes can only be written before any child content,
                    // which is why schemaVersion follows immediately and the lists come after it.
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(@"LCCapabilitiesBaseType", @"");
                    }
                    // schemaVersion is the only attribute anywhere in this format. Read27 reads it
                    // back while walking attributes, before it looks at any child element.
                    this.WriteAttribute(@"schemaVersion", @"", ((string)(o.schemaVersion)));
                    // Each item becomes its own DeviceCapability element directly under the root,
                    // with no wrapping list element; a null list writes nothing. For example,
                    // three items give three sibling DeviceCapability elements ahead of
                    // DeviceUnits.
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> a = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>)(o.DeviceCapability));
                    if ((a != null)) {
                        for (int ia = 0; (ia < a.Count); ia = (ia + 1)) {
                            // needType false lets Write9 check each item's runtime type and pass
                            // LC or sampler capabilities to their own writers, which add xsi:type
                            // so the reader can rebuild the right class.
                            this.Write9_DeviceCapabilityBaseType(@"DeviceCapability", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(a[ia])), false, false);
                        }
                    }
                    // DeviceUnits is a single child written after all capability items. needType
                    // false means it must be exactly DeviceUnitsType, and a null value writes no
                    // element.
                    this.Write25_DeviceUnitsType(@"DeviceUnits", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)(o.DeviceUnits)), false, false);
                    // EMFEvents numbers are written one element per value. A list holding 5 and 12
                    // gives two EMFEvents elements with the texts 5 and 12, in list order.
                    System.Collections.Generic.List<int> b = ((System.Collections.Generic.List<int>)(o.EMFEvents));
                    if ((b != null)) {
                        for (int ib = 0; (ib < b.Count); ib = (ib + 1)) {
                            // The Raw variant skips escaping. XmlConvert.ToString of an int
                            // produces only digits and an optional minus sign, so there is nothing
                            // to escape.
                            this.WriteElementStringRaw(@"EMFEvents", @"", System.Xml.XmlConvert.ToString(b[ib]));
                        }
                    }
                    // Closes the element opened above. Every WriteN method pairs one
                    // WriteStartElement with one WriteEndElement, so nested calls leave the output
                    // balanced.
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes DeviceUnits: the DefaultUnits dictionary first, then every ModuleUnits
                /// entry. Read25 accepts the same two kinds of child in either order, so only the
                /// writer fixes this order.
                /// </summary>
                private void Write25_DeviceUnitsType(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o, bool isNullable, bool needType) {
                    // A null DeviceUnits on the root writes no DeviceUnits element, and Read27
                    // then leaves that member as the constructor set it.
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // A subclass of DeviceUnitsType has no writer of its own, so it throws here
                    // rather than being written as its base type.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(@"DeviceUnitsType", @"");
                    }
                    // DefaultUnits goes through Write23_UnitDictionaryType with needType false, so
                    // it must be exactly UnitDictionaryType. Null writes no DefaultUnits element.
                    this.Write23_UnitDictionaryType(@"DefaultUnits", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)(o.DefaultUnits)), false, false);
                    // Each ModuleUnits entry is written as a repeated ModuleUnits element by
                    // Write24. A list of two modules gives two ModuleUnits elements after
                    // DefaultUnits.
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> a = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>)(o.ModuleUnits));
                    if ((a != null)) {
                        for (int ia = 0; (ia < a.Count); ia = (ia + 1)) {
                            this.Write24_DeviceUnitsTypeModuleUnits(@"ModuleUnits", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits)(a[ia])), false, false);
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one ModuleUnits entry: every UnitDefinition, then ModuleType. The body
                /// matches Write23_UnitDictionaryType member for member, though the two methods
                /// take different classes.
                /// </summary>
                private void Write24_DeviceUnitsTypeModuleUnits(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o, bool isNullable, bool needType) {
                    // A null entry in the ModuleUnits list is skipped with no placeholder. A list
                    // of [a, null, b] therefore writes two elements and reads back as a two-item
                    // list.
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(null, @"");
                    }
                    // UnitDefinition items are written before ModuleType, one element per item,
                    // each through Write22. Null items are dropped by Write22's own null check.
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)(o.UnitDefinition));
                    if ((a != null)) {
                        for (int ia = 0; (ia < a.Count); ia = (ia + 1)) {
                            this.Write22_UnitDefinitionType(@"UnitDefinition", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)(a[ia])), false, false);
                        }
                    }
                    // WriteElementString escapes markup characters in the text, unlike the Raw
                    // variant used for numbers and booleans, so a ModuleType containing an
                    // ampersand stays well-formed.
                    this.WriteElementString(@"ModuleType", @"", ((string)(o.ModuleType)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one unit definition: the Type and PropertyName strings, the BaseUnit
                /// description, then each ConversionUnits description. BaseUnit and ConversionUnits
                /// both go through Write21, so a base unit and its conversion units share one
                /// element layout.
                /// </summary>
                private void Write22_UnitDefinitionType(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o, bool isNullable, bool needType) {
                    // Null definitions in UnitDefinition lists disappear from the output, because
                    // isNullable is false in both callers, Write24 and Write23.
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(@"UnitDefinitionType", @"");
                    }
                    this.WriteElementString(@"Type", @"", ((string)(o.Type)));
                    this.WriteElementString(@"PropertyName", @"", ((string)(o.PropertyName)));
                    // BaseUnit is a single UnitDescriptionType element. A null BaseUnit writes
                    // nothing, and Read22 then leaves the member as constructed.
                    this.Write21_UnitDescriptionType(@"BaseUnit", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)(o.BaseUnit)), false, false);
                    // Conversion units repeat the ConversionUnits element name once per entry. Two
                    // conversions give two ConversionUnits elements after BaseUnit, read back in
                    // the same order.
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> a = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>)(o.ConversionUnits));
                    if ((a != null)) {
                        for (int ia = 0; (ia < a.Count); ia = (ia + 1)) {
                            this.Write21_UnitDescriptionType(@"ConversionUnits", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)(a[ia])), false, false);
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a unit description: Unit as its text name, then FormatString, MaskString
                /// and FirmwareFormatString. Write3_UnitEnum throws for an enum value it has no
                /// case for, which ends the whole Serialize call part-way through the document.
                /// </summary>
                private void Write21_UnitDescriptionType(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType o, bool isNullable, bool needType) {
                    // Reached for BaseUnit and for each ConversionUnits item. Null in either place
                    // writes nothing, because both calls pass isNullable false.
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(@"UnitDescriptionType", @"");
                    }
                    // Units are stored by name, not by number. A Unit of Time_s is written as the
                    // text Time_s, and Read3_UnitEnum maps that text back to the same member.
                    this.WriteElementString(@"Unit", @"", this.Write3_UnitEnum(((Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)(o.Unit))));
                    this.WriteElementString(@"FormatString", @"", ((string)(o.FormatString)));
                    this.WriteElementString(@"MaskString", @"", ((string)(o.MaskString)));
                    this.WriteElementString(@"FirmwareFormatString", @"", ((string)(o.FirmwareFormatString)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each named UnitEnum member to the text stored in XML; here the text always
                /// equals the member name. This switch is the only source of that text, so a member
                /// added to the enum needs a case here and one in Read3_UnitEnum, or it can be
                /// neither written nor read.
                /// </summary>
                private string Write3_UnitEnum(Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Undefined:
                            s = @"Undefined";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.NoUnit:
                            s = @"NoUnit";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_h:
                            s = @"Time_h";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_m:
                            s = @"Time_m";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_s:
                            s = @"Time_s";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_ms:
                            s = @"Time_ms";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_mus:
                            s = @"Time_mus";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_mbar:
                            s = @"Pressure_mbar";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_bar:
                            s = @"Pressure_bar";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_psi:
                            s = @"Pressure_psi";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_l:
                            s = @"Volume_l";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_ml:
                            s = @"Volume_ml";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_mul:
                            s = @"Volume_mul";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_ml_min:
                            s = @"Flow_ml_min";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_mul_min:
                            s = @"Flow_mul_min";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.FlowRamp_ml_min2:
                            s = @"FlowRamp_ml_min2";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Percent:
                            s = @"Percent";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Compress_1_bar:
                            s = @"Compress_1_bar";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Temperature_C:
                            s = @"Temperature_C";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Wavelength_nm:
                            s = @"Wavelength_nm";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Absorbance_mAU:
                            s = @"Absorbance_mAU";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Absorbance_AU:
                            s = @"Absorbance_AU";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Luminescence_LU:
                            s = @"Luminescence_LU";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.RefractiveIndex_nRIU:
                            s = @"RefractiveIndex_nRIU";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Counts:
                            s = @"Counts";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_cm:
                            s = @"Length_cm";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_mm:
                            s = @"Length_mm";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_mum:
                            s = @"Length_mum";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_kPa:
                            s = @"Pressure_kPa";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_V:
                            s = @"Voltage_V";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_mV:
                            s = @"Voltage_mV";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_A:
                            s = @"Current_A";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_mA:
                            s = @"Current_mA";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_muA:
                            s = @"Current_muA";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_KV:
                            s = @"Voltage_KV";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Power_W:
                            s = @"Power_W";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Power_mW:
                            s = @"Power_mW";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_MPa:
                            s = @"Pressure_MPa";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Viscosity_cP:
                            s = @"Viscosity_cP";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Molarity_mM:
                            s = @"Molarity_mM";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_nl:
                            s = @"Volume_nl";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_nl_min:
                            s = @"Flow_nl_min";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Angstrom:
                            s = @"Angstrom";
                            break;
                        // A value with no case, such as an integer cast to UnitEnum that matches
                        // no listed member, is reported by its number. The number is formatted
                        // with the invariant culture, so the message text does not depend on the
                        // thread culture.
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the DefaultUnits dictionary: every UnitDefinition through Write22, then
                /// ModuleType. Its only caller is Write25, for the DefaultUnits member.
                /// </summary>
                private void Write23_UnitDictionaryType(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o, bool isNullable, bool needType) {
                    // A null dictionary writes no DefaultUnits element, which Read25 reads back as
                    // an untouched DefaultUnits member.
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(@"UnitDictionaryType", @"");
                    }
                    // UnitDefinition items are written as repeated elements before ModuleType, the
                    // same layout Write24 uses for module entries.
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)(o.UnitDefinition));
                    if ((a != null)) {
                        for (int ia = 0; (ia < a.Count); ia = (ia + 1)) {
                            this.Write22_UnitDefinitionType(@"UnitDefinition", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)(a[ia])), false, false);
                        }
                    }
                    this.WriteElementString(@"ModuleType", @"", ((string)(o.ModuleType)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one device capability and decides which class's layout to use. The exact
                /// base type gets the base members. LCDeviceCapabilityBaseType and
                /// SamplerDeviceCapabilityType go to their own writers with needType true, so their
                /// elements carry xsi:type. Any other runtime type throws.
                /// </summary>
                private void Write9_DeviceCapabilityBaseType(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o, bool isNullable, bool needType) {
                    // Null items in the DeviceCapability list are dropped. A list of three with
                    // one null writes two DeviceCapability elements.
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType))) {
                            // Both tests compare exact types, so their order does not matter: a
                            // sampler capability never matches the LC test, even though, judging
                            // by Write12's own dispatch, it can be passed where an LC capability
                            // is expected.
                            if ((t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType))) {
                                // needType true makes Write12 write xsi:type
                                // LCDeviceCapabilityBaseType, which Read9 uses to choose Read12
                                // when the document is read back.
                                this.Write12_LCDeviceCapabilityBaseType(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceCapabilityType))) {
                                // Sampler capabilities go straight to Write20 rather than through
                                // Write12. Their element therefore carries xsi:type
                                // SamplerDeviceCapabilityType and all the sampler-only sections.
                                this.Write20_SamplerDeviceCapabilityType(n, ns, ((Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceCapabilityType)(o)), isNullable, true);
                                return;
                            }
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    // Reached for an object of exactly this type. No caller shown here passes
                    // needType true, so the xsi:type branch below is not taken on the paths in
                    // this file.
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(@"DeviceCapabilityBaseType", @"");
                    }
                    // ModuleType, XMLResources and the four trace lists come first. Write12 and
                    // Write20 repeat this sequence before their own members, so all capability
                    // elements share the same leading layout.
                    this.WriteElementString(@"ModuleType", @"", ((string)(o.ModuleType)));
                    this.Write2_XMLResourcesType(@"XMLResources", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)(o.XMLResources)), false, false);
                    // ChromTraces, AuxTraces and MonitorTraces are all SignalProperties lists
                    // written by Write6; only the element name tells them apart. An item in
                    // AuxTraces is written as an AuxTraces element and read back into AuxTraces.
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.ChromTraces));
                    if ((a != null)) {
                        for (int ia = 0; (ia < a.Count); ia = (ia + 1)) {
                            this.Write6_SignalProperties(@"ChromTraces", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a[ia])), false, false);
                        }
                    }
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> b = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.AuxTraces));
                    if ((b != null)) {
                        for (int ib = 0; (ib < b.Count); ib = (ib + 1)) {
                            this.Write6_SignalProperties(@"AuxTraces", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(b[ib])), false, false);
                        }
                    }
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> c = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.MonitorTraces));
                    if ((c != null)) {
                        for (int ic = 0; (ic < c.Count); ic = (ic + 1)) {
                            this.Write6_SignalProperties(@"MonitorTraces", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(c[ic])), false, false);
                        }
                    }
                    // ExpectedTraces items are a different class and go through Write8, after all
                    // three signal lists.
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> d = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)(o.ExpectedTraces));
                    if ((d != null)) {
                        for (int id = 0; (id < d.Count); id = (id + 1)) {
                            this.Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)(d[id])), false, false);
                        }
                    }
                    this.WriteElementString(@"ModuleShortName", @"", ((string)(o.ModuleShortName)));
                    // MaxTimeTableEntries is a value member with no Specified flag, so it is
                    // always written, even when it holds 0. Read9 parses it back with ToInt32.
                    this.WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString(o.MaxTimeTableEntries));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one expected trace: three strings, the ramp type as text, the trace name,
                /// the Y-axis unit as text and the Y-axis multiplier. The two enum members go
                /// through Write7_Item and Write3_UnitEnum, and either throws for a value it has no
                /// case for.
                /// </summary>
                private void Write8_ExpectedTracesProperties(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties o, bool isNullable, bool needType) {
                    // Null entries in ExpectedTraces are skipped, so the read-back list only holds
                    // the non-null entries.
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(@"ExpectedTracesProperties", @"");
                    }
                    this.WriteElementString(@"TTEntryType", @"", ((string)(o.TTEntryType)));
                    this.WriteElementString(@"TTEntryProperty", @"", ((string)(o.TTEntryProperty)));
                    this.WriteElementString(@"MethodProperty_Home", @"", ((string)(o.MethodProperty_Home)));
                    // TraceRampType is always written because it has no Specified flag. An
                    // out-of-range value stops the write in Write7_Item.
                    this.WriteElementString(@"TraceRampType", @"", this.Write7_Item(((Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType)(o.TraceRampType))));
                    this.WriteElementString(@"TraceName", @"", ((string)(o.TraceName)));
                    this.WriteElementString(@"YAxisUnit", @"", this.Write3_UnitEnum(((Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)(o.YAxisUnit))));
                    // The multiplier is written with XmlConvert and so does not depend on culture:
                    // 0.5 is written as 0.5 even where the thread culture uses a comma as decimal
                    // separator.
                    this.WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((double)(o.YAxisMultiplier))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the two ramp-type members to their XML text, which equals the member names;
                /// anything else throws. Read7_Item is its inverse.
                /// </summary>
                private string Write7_Item(Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType v) {
                    string s = null;
                    switch (v) {
                        case Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.RampUp:
                            s = @"RampUp";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.StepUp:
                            s = @"StepUp";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes one signal description and passes SpectrumProperties objects to Write5
                /// with xsi:type. TraceType, CollectTrace, SampleInterval and SignalIndex appear
                /// only when their Specified flag is true. RawdataChannel, the two names, YAxisUnit
                /// and YAxisMultiplier always appear.
                /// </summary>
                private void Write6_SignalProperties(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o, bool isNullable, bool needType) {
                    // Null items in any of the three signal lists are dropped rather than written
                    // as empty elements.
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties))) {
                            // SpectrumProperties is the only subtype accepted. Write5 repeats the
                            // signal members and adds its axis and spectrum members, tagged with
                            // xsi:type SpectrumProperties so Read6 can route back to Read5.
                            if ((t == typeof(Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties))) {
                                this.Write5_SpectrumProperties(n, ns, ((Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)(o)), isNullable, true);
                                return;
                            }
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(@"SignalProperties", @"");
                    }
                    // RawdataChannel has no Specified flag, so a channel of 0 still produces an
                    // element.
                    this.WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString(o.RawdataChannel));
                    // The Specified flag decides whether the element appears: with
                    // TraceTypeSpecified false no TraceType element is written, whatever TraceType
                    // holds. Read6 sets the flag only when the element is present.
                    if (o.TraceTypeSpecified) {
                        // TraceType is written as its integer value, not a name, and Read6 parses
                        // it back with ToInt32.
                        this.WriteElementStringRaw(@"TraceType", @"", System.Xml.XmlConvert.ToString(((int)(o.TraceType))));
                    }
                    this.WriteElementString(@"DetectorName", @"", ((string)(o.DetectorName)));
                    this.WriteElementString(@"TraceName", @"", ((string)(o.TraceName)));
                    // YAxisUnit is written by name through Write3_UnitEnum, so an unnamed unit
                    // value throws here as it does for unit descriptions.
                    this.WriteElementString(@"YAxisUnit", @"", this.Write3_UnitEnum(((Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)(o.YAxisUnit))));
                    this.WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((double)(o.YAxisMultiplier))));
                    if (o.CollectTraceSpecified) {
                        // XmlConvert writes booleans as lower-case true or false, the forms
                        // ToBoolean reads back.
                        this.WriteElementStringRaw(@"CollectTrace", @"", System.Xml.XmlConvert.ToString(((bool)(o.CollectTrace))));
                    }
                    if (o.SampleIntervalSpecified) {
                        // SampleInterval is culture-independent text, for example 0.25, and
                        // appears only when SampleIntervalSpecified is true.
                        this.WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString(((double)(o.SampleInterval))));
                    }
                    if (o.SignalIndexSpecified) {
                        this.WriteElementStringRaw(@"SignalIndex", @"", System.Xml.XmlConvert.ToString(o.SignalIndex));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a SpectrumProperties element. The first nine members repeat Write6 in the
                /// same order with the same Specified rules. Then XAxisUnit and XAxisMultiplier
                /// always follow, while X2AxisUnit, X2AxisMultiplier and SpectrumType appear only
                /// when their Specified flags are set.
                /// </summary>
                private void Write5_SpectrumProperties(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o, bool isNullable, bool needType) {
                    // Reached from Write6 with needType true, so the exact-type check below
                    // applies only if a caller passes needType false.
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    // xsi:type SpectrumProperties is the name Read6 tests before handing the
                    // element to Read5.
                    if (needType) {
                        this.WriteXsiType(@"SpectrumProperties", @"");
                    }
                    this.WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString(o.RawdataChannel));
                    if (o.TraceTypeSpecified) {
                        this.WriteElementStringRaw(@"TraceType", @"", System.Xml.XmlConvert.ToString(((int)(o.TraceType))));
                    }
                    this.WriteElementString(@"DetectorName", @"", ((string)(o.DetectorName)));
                    this.WriteElementString(@"TraceName", @"", ((string)(o.TraceName)));
                    this.WriteElementString(@"YAxisUnit", @"", this.Write3_UnitEnum(((Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)(o.YAxisUnit))));
                    this.WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((double)(o.YAxisMultiplier))));
                    if (o.CollectTraceSpecified) {
                        this.WriteElementStringRaw(@"CollectTrace", @"", System.Xml.XmlConvert.ToString(((bool)(o.CollectTrace))));
                    }
                    if (o.SampleIntervalSpecified) {
                        this.WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString(((double)(o.SampleInterval))));
                    }
                    if (o.SignalIndexSpecified) {
                        this.WriteElementStringRaw(@"SignalIndex", @"", System.Xml.XmlConvert.ToString(o.SignalIndex));
                    }
                    // The X-axis pair has no Specified flags and is always written, unlike the X2
                    // pair below.
                    this.WriteElementString(@"XAxisUnit", @"", this.Write3_UnitEnum(((Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)(o.XAxisUnit))));
                    this.WriteElementStringRaw(@"XAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((double)(o.XAxisMultiplier))));
                    // X2AxisUnit is optional. With X2AxisUnitSpecified false the element is left
                    // out, and reading back leaves both X2AxisUnit and its flag as constructed.
                    if (o.X2AxisUnitSpecified) {
                        this.WriteElementString(@"X2AxisUnit", @"", this.Write3_UnitEnum(((Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)(o.X2AxisUnit))));
                    }
                    if (o.X2AxisMultiplierSpecified) {
                        this.WriteElementStringRaw(@"X2AxisMultiplier", @"", System.Xml.XmlConvert.ToString(((double)(o.X2AxisMultiplier))));
                    }
                    // SpectrumType goes through Write4_SpectrumTypeEnum, which writes 2DSpectrum
                    // or 3DSpectrum.
                    if (o.SpectrumTypeSpecified) {
                        this.WriteElementString(@"SpectrumType", @"", this.Write4_SpectrumTypeEnum(((Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum)(o.SpectrumType))));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// The XML text for these members starts with a digit, which a C# identifier
                /// cannot, so the members carry an Item prefix that the text leaves out:
                /// Item2DSpectrum is written as 2DSpectrum.
                /// </summary>
                private string Write4_SpectrumTypeEnum(Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item2DSpectrum:
                            s = @"2DSpectrum";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item3DSpectrum:
                            s = @"3DSpectrum";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the ten XMLResources strings in a fixed order. Write9, Write12 and
                /// Write20 all use it, so the resources element looks the same in every capability
                /// type.
                /// </summary>
                private void Write2_XMLResourcesType(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType o, bool isNullable, bool needType) {
                    // A null XMLResources member writes no element, and Read2 is never called for
                    // it on reading.
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    // This element has only string children, all escaped by WriteElementString, so
                    // resource text may contain markup characters without breaking the document.
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(@"XMLResourcesType", @"");
                    }
                    this.WriteElementString(@"MethodDefault", @"", ((string)(o.MethodDefault)));
                    this.WriteElementString(@"MethodLower", @"", ((string)(o.MethodLower)));
                    this.WriteElementString(@"MethodUpper", @"", ((string)(o.MethodUpper)));
                    this.WriteElementString(@"ConfigDefault", @"", ((string)(o.ConfigDefault)));
                    this.WriteElementString(@"StatusDefault", @"", ((string)(o.StatusDefault)));
                    this.WriteElementString(@"ConfigDriverItems", @"", ((string)(o.ConfigDriverItems)));
                    this.WriteElementString(@"DeviceCapabilityDriverItems", @"", ((string)(o.DeviceCapabilityDriverItems)));
                    this.WriteElementString(@"StatusDriverItems", @"", ((string)(o.StatusDriverItems)));
                    this.WriteElementString(@"DiagDriverItems", @"", ((string)(o.DiagDriverItems)));
                    this.WriteElementString(@"MethodDriverItems", @"", ((string)(o.MethodDriverItems)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a sampler capability: the shared base members as in Write9, the three
                /// members also written by Write12 (FirmwarePlatform,
                /// MinimumRequiredFirmwareRevision, DeviceSeries), then
                /// SupportedSamplerCapabilities, PretreatmentResources and
                /// InstalledWellplatesResources. It has no subtype dispatch, so with needType false
                /// only this exact type is accepted.
                /// </summary>
                private void Write20_SamplerDeviceCapabilityType(string n, string ns, Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceCapabilityType o, bool isNullable, bool needType) {
                    // Null sampler capabilities are skipped like any other null list item.
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceCapabilityType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    // xsi:type SamplerDeviceCapabilityType is written when the call comes from
                    // Write9 or Write12. Both Read9 and Read12 route that name to Read20.
                    if (needType) {
                        this.WriteXsiType(@"SamplerDeviceCapabilityType", @"");
                    }
                    // The base part is written in the same order as Write9 and Write12, so all
                    // three capability layouts begin alike.
                    this.WriteElementString(@"ModuleType", @"", ((string)(o.ModuleType)));
                    this.Write2_XMLResourcesType(@"XMLResources", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)(o.XMLResources)), false, false);
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.ChromTraces));
                    if ((a != null)) {
                        for (int ia = 0; (ia < a.Count); ia = (ia + 1)) {
                            this.Write6_SignalProperties(@"ChromTraces", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a[ia])), false, false);
                        }
                    }
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> b = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.AuxTraces));
                    if ((b != null)) {
                        for (int ib = 0; (ib < b.Count); ib = (ib + 1)) {
                            this.Write6_SignalProperties(@"AuxTraces", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(b[ib])), false, false);
                        }
                    }
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> c = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.MonitorTraces));
                    if ((c != null)) {
                        for (int ic = 0; (ic < c.Count); ic = (ic + 1)) {
                            this.Write6_SignalProperties(@"MonitorTraces", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(c[ic])), false, false);
                        }
                    }
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> d = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)(o.ExpectedTraces));
                    if ((d != null)) {
                        for (int id = 0; (id < d.Count); id = (id + 1)) {
                            this.Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)(d[id])), false, false);
                        }
                    }
                    this.WriteElementString(@"ModuleShortName", @"", ((string)(o.ModuleShortName)));
                    this.WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString(o.MaxTimeTableEntries));
                    // FirmwarePlatform and DeviceSeries are enums written by name through Write10
                    // and Write11. An unnamed value throws and stops the write.
                    this.WriteElementString(@"FirmwarePlatform", @"", this.Write10_FirmwarePlatformEnum(((Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum)(o.FirmwarePlatform))));
                    this.WriteElementString(@"MinimumRequiredFirmwareRevision", @"", ((string)(o.MinimumRequiredFirmwareRevision)));
                    this.WriteElementString(@"DeviceSeries", @"", this.Write11_DeviceSeriesEnum(((Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum)(o.DeviceSeries))));
                    // The three sampler sections are single nested elements. A null section writes
                    // nothing because isNullable is false, and reading back leaves that member as
                    // constructed.
                    this.Write17_Item(@"SupportedSamplerCapabilities", @"", ((Agilent.LCDrivers.Sampler.Serializer.SupportedSamplerCapabilitiesType)(o.SupportedSamplerCapabilities)), false, false);
                    this.Write18_Item(@"PretreatmentResources", @"", ((Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceCapabilityTypePretreatmentResources)(o.PretreatmentResources)), false, false);
                    this.Write19_Item(@"InstalledWellplatesResources", @"", ((Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceCapabilityTypeInstalledWellplatesResources)(o.InstalledWellplatesResources)), false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the InstalledWellplatesResources section, which holds one string,
                /// InstalledWellplatesDriverItems.
                /// </summary>
                private void Write19_Item(string n, string ns, Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceCapabilityTypeInstalledWellplatesResources o, bool isNullable, bool needType) {
                    // A null section on the sampler capability writes no element at all.
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceCapabilityTypeInstalledWellplatesResources))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(null, @"");
                    }
                    this.WriteElementString(@"InstalledWellplatesDriverItems", @"", ((string)(o.InstalledWellplatesDriverItems)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the PretreatmentResources section: the default, lower and upper strings,
                /// then PretreatmentDriverItems.
                /// </summary>
                private void Write18_Item(string n, string ns, Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceCapabilityTypePretreatmentResources o, bool isNullable, bool needType) {
                    // A null section writes no PretreatmentResources element.
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceCapabilityTypePretreatmentResources))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(null, @"");
                    }
                    this.WriteElementString(@"PretreatmentDefault", @"", ((string)(o.PretreatmentDefault)));
                    this.WriteElementString(@"PretreatmentLower", @"", ((string)(o.PretreatmentLower)));
                    this.WriteElementString(@"PretreatmentUpper", @"", ((string)(o.PretreatmentUpper)));
                    this.WriteElementString(@"PretreatmentDriverItems", @"", ((string)(o.PretreatmentDriverItems)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes SupportedSamplerCapabilities: the sampler device type as text, a run of
                /// boolean support flags, the tray illumination enum, each SupportedSyringe entry,
                /// one more boolean flag and the SupportedMobileFeatures section. Every boolean is
                /// written, so a false flag still appears as the text false.
                /// </summary>
                private void Write17_Item(string n, string ns, Agilent.LCDrivers.Sampler.Serializer.SupportedSamplerCapabilitiesType o, bool isNullable, bool needType) {
                    // A null capabilities section writes no element, and Read20 then leaves
                    // SupportedSamplerCapabilities as constructed.
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Sampler.Serializer.SupportedSamplerCapabilitiesType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(@"SupportedSamplerCapabilitiesType", @"");
                    }
                    // The device type goes through Write13_SamplerDeviceTypeEnum, which throws for
                    // an unnamed value.
                    this.WriteElementString(@"SamplerDeviceType", @"", this.Write13_SamplerDeviceTypeEnum(((Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum)(o.SamplerDeviceType))));
                    // Each flag uses XmlConvert.ToString(bool). False is written as false and read
                    // back by ToBoolean in Read17_Item.
                    this.WriteElementStringRaw(@"IsExternalContactsBoardSupported", @"", System.Xml.XmlConvert.ToString(((bool)(o.IsExternalContactsBoardSupported))));
                    this.WriteElementStringRaw(@"IsThermostatSupported", @"", System.Xml.XmlConvert.ToString(((bool)(o.IsThermostatSupported))));
                    this.WriteElementStringRaw(@"IsLoopCapillarySupported", @"", System.Xml.XmlConvert.ToString(((bool)(o.IsLoopCapillarySupported))));
                    this.WriteElementStringRaw(@"IsRinseValveSupported", @"", System.Xml.XmlConvert.ToString(((bool)(o.IsRinseValveSupported))));
                    this.WriteElementStringRaw(@"IsDrawPositionDetectionSupported", @"", System.Xml.XmlConvert.ToString(((bool)(o.IsDrawPositionDetectionSupported))));
                    this.WriteElementStringRaw(@"IsSampleFlushOutFactoreSupported", @"", System.Xml.XmlConvert.ToString(((bool)(o.IsSampleFlushOutFactoreSupported))));
                    this.WriteElementStringRaw(@"IsValveToBypassAfterInjectionSupported", @"", System.Xml.XmlConvert.ToString(((bool)(o.IsValveToBypassAfterInjectionSupported))));
                    this.WriteElementStringRaw(@"IsCompleteLoopFillingSupported", @"", System.Xml.XmlConvert.ToString(((bool)(o.IsCompleteLoopFillingSupported))));
                    this.WriteElementStringRaw(@"IsPlugModeSupported", @"", System.Xml.XmlConvert.ToString(((bool)(o.IsPlugModeSupported))));
                    this.WriteElementStringRaw(@"IsWorkingLoopSupported", @"", System.Xml.XmlConvert.ToString(((bool)(o.IsWorkingLoopSupported))));
                    this.WriteElementStringRaw(@"IsExternalTraySupported", @"", System.Xml.XmlConvert.ToString(((bool)(o.IsExternalTraySupported))));
                    this.WriteElementStringRaw(@"IsSyringeTagPresentQuerySupported", @"", System.Xml.XmlConvert.ToString(((bool)(o.IsSyringeTagPresentQuerySupported))));
                    this.WriteElementStringRaw(@"IsFlexCubeExtensionSupported", @"", System.Xml.XmlConvert.ToString(((bool)(o.IsFlexCubeExtensionSupported))));
                    // TrayIlluminationSupport is written by name through Write14, so one of its
                    // three named values must be set.
                    this.WriteElementString(@"TrayIlluminationSupport", @"", this.Write14_TrayIlluminationSupportEnum(((Agilent.LCDrivers.Sampler.Serializer.TrayIlluminationSupportEnum)(o.TrayIlluminationSupport))));
                    // Syringe entries are written between TrayIlluminationSupport and the last
                    // boolean flag. Read17_Item matches elements in any order, so this position
                    // matters only to the written document.
                    System.Collections.Generic.List<Agilent.LCDrivers.Sampler.Serializer.SupportedSyringeType> a = ((System.Collections.Generic.List<Agilent.LCDrivers.Sampler.Serializer.SupportedSyringeType>)(o.SupportedSyringe));
                    if ((a != null)) {
                        for (int ia = 0; (ia < a.Count); ia = (ia + 1)) {
                            this.Write15_SupportedSyringeType(@"SupportedSyringe", @"", ((Agilent.LCDrivers.Sampler.Serializer.SupportedSyringeType)(a[ia])), false, false);
                        }
                    }
                    // This flag comes after the syringe list in the output. Read17_Item guards it
                    // with slot 16, not slot 15, which belongs to the syringe list.
                    this.WriteElementStringRaw(@"IsInjectionValvePositionSelectionAfterPowerOnSupported", @"", System.Xml.XmlConvert.ToString(((bool)(o.IsInjectionValvePositionSelectionAfterPowerOnSupported))));
                    // SupportedMobileFeatures closes the section. A null value writes no element.
                    this.Write16_SupportedMobileFeaturesType(@"SupportedMobileFeatures", @"", ((Agilent.LCDrivers.Sampler.Serializer.SupportedMobileFeaturesType)(o.SupportedMobileFeatures)), false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes SupportedMobileFeatures: IsParkSupported, which always appears, then the
                /// ParkMinimumFwVersion string.
                /// </summary>
                private void Write16_SupportedMobileFeaturesType(string n, string ns, Agilent.LCDrivers.Sampler.Serializer.SupportedMobileFeaturesType o, bool isNullable, bool needType) {
                    // Null writes nothing, because the only caller passes isNullable false.
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Sampler.Serializer.SupportedMobileFeaturesType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(@"SupportedMobileFeaturesType", @"");
                    }
                    this.WriteElementStringRaw(@"IsParkSupported", @"", System.Xml.XmlConvert.ToString(((bool)(o.IsParkSupported))));
                    this.WriteElementString(@"ParkMinimumFwVersion", @"", ((string)(o.ParkMinimumFwVersion)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one syringe: its volume, nine speed limits and defaults, two default
                /// volumes and the continuity flag, all as culture-independent text, then each
                /// supported seat capillary volume as a repeated element.
                /// </summary>
                private void Write15_SupportedSyringeType(string n, string ns, Agilent.LCDrivers.Sampler.Serializer.SupportedSyringeType o, bool isNullable, bool needType) {
                    // Null entries in SupportedSyringe are dropped, so the read-back list holds
                    // only the non-null syringes.
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Sampler.Serializer.SupportedSyringeType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(@"SupportedSyringeType", @"");
                    }
                    // Volume and every speed are doubles with no Specified flag, so each is
                    // written even when it is 0.
                    this.WriteElementStringRaw(@"Volume", @"", System.Xml.XmlConvert.ToString(((double)(o.Volume))));
                    this.WriteElementStringRaw(@"MinDrawSpeed", @"", System.Xml.XmlConvert.ToString(((double)(o.MinDrawSpeed))));
                    this.WriteElementStringRaw(@"MinEjectSpeed", @"", System.Xml.XmlConvert.ToString(((double)(o.MinEjectSpeed))));
                    this.WriteElementStringRaw(@"MinRinseSpeed", @"", System.Xml.XmlConvert.ToString(((double)(o.MinRinseSpeed))));
                    this.WriteElementStringRaw(@"MaxDrawSpeed", @"", System.Xml.XmlConvert.ToString(((double)(o.MaxDrawSpeed))));
                    this.WriteElementStringRaw(@"MaxEjectSpeed", @"", System.Xml.XmlConvert.ToString(((double)(o.MaxEjectSpeed))));
                    this.WriteElementStringRaw(@"MaxRinseSpeed", @"", System.Xml.XmlConvert.ToString(((double)(o.MaxRinseSpeed))));
                    this.WriteElementStringRaw(@"DefaultDrawSpeed", @"", System.Xml.XmlConvert.ToString(((double)(o.DefaultDrawSpeed))));
                    this.WriteElementStringRaw(@"DefaultEjectSpeed", @"", System.Xml.XmlConvert.ToString(((double)(o.DefaultEjectSpeed))));
                    this.WriteElementStringRaw(@"DefaultRinseSpeed", @"", System.Xml.XmlConvert.ToString(((double)(o.DefaultRinseSpeed))));
                    this.WriteElementStringRaw(@"DefaultLoopVolume", @"", System.Xml.XmlConvert.ToString(((double)(o.DefaultLoopVolume))));
                    this.WriteElementStringRaw(@"DefaultSeatVolume", @"", System.Xml.XmlConvert.ToString(((double)(o.DefaultSeatVolume))));
                    this.WriteElementStringRaw(@"IsSeatVolumeContinuous", @"", System.Xml.XmlConvert.ToString(((bool)(o.IsSeatVolumeContinuous))));
                    // Each double in SupportedSeatCapillaryVolume becomes its own element. Values
                    // 1.2 and 2.4 give two elements with exactly those texts, in list order.
                    System.Collections.Generic.List<double> a = ((System.Collections.Generic.List<double>)(o.SupportedSeatCapillaryVolume));
                    if ((a != null)) {
                        for (int ia = 0; (ia < a.Count); ia = (ia + 1)) {
                            this.WriteElementStringRaw(@"SupportedSeatCapillaryVolume", @"", System.Xml.XmlConvert.ToString(((double)(a[ia]))));
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the three tray illumination members to text equal to their names;
                /// Read14_TrayIlluminationSupportEnum reverses it.
                /// </summary>
                private string Write14_TrayIlluminationSupportEnum(Agilent.LCDrivers.Sampler.Serializer.TrayIlluminationSupportEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.Sampler.Serializer.TrayIlluminationSupportEnum.Always:
                            s = @"Always";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.TrayIlluminationSupportEnum.SerialNumberDependent:
                            s = @"SerialNumberDependent";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.TrayIlluminationSupportEnum.Never:
                            s = @"Never";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Sampler.Serializer.TrayIlluminationSupportEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Maps the five sampler device type members to text equal to their names; other
                /// values throw through CreateInvalidEnumValueException.
                /// </summary>
                private string Write13_SamplerDeviceTypeEnum(Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum.Als:
                            s = @"Als";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum.MicroAls:
                            s = @"MicroAls";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum.HipAls:
                            s = @"HipAls";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum.MicroHipAls:
                            s = @"MicroHipAls";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum.DualLoopHipAls:
                            s = @"DualLoopHipAls";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Maps the two device series members to text equal to their names; other values
                /// throw.
                /// </summary>
                private string Write11_DeviceSeriesEnum(Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC11001200:
                            s = @"LC11001200";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC1120:
                            s = @"LC1120";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Maps the three firmware platform members to text equal to their names; other
                /// values throw.
                /// </summary>
                private string Write10_FirmwarePlatformEnum(Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Unknown:
                            s = @"Unknown";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Leonardo:
                            s = @"Leonardo";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Nucleus:
                            s = @"Nucleus";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes an LCDeviceCapabilityBaseType: the base members as in Write9, then
                /// FirmwarePlatform, MinimumRequiredFirmwareRevision and DeviceSeries. A
                /// SamplerDeviceCapabilityType arriving with needType false is passed on to Write20
                /// with xsi:type, the same dispatch Write9 does.
                /// </summary>
                private void Write12_LCDeviceCapabilityBaseType(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType o, bool isNullable, bool needType) {
                    // Null writes nothing, matching the other capability writers.
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType))) {
                            // Sampler capabilities are the only subtype this method knows. Any
                            // other runtime type that is not exactly LCDeviceCapabilityBaseType
                            // throws below.
                            if ((t == typeof(Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceCapabilityType))) {
                                this.Write20_SamplerDeviceCapabilityType(n, ns, ((Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceCapabilityType)(o)), isNullable, true);
                                return;
                            }
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    // xsi:type LCDeviceCapabilityBaseType is written when the call comes from
                    // Write9; Read9 maps that name back to Read12.
                    if (needType) {
                        this.WriteXsiType(@"LCDeviceCapabilityBaseType", @"");
                    }
                    // The base part is in the same order as Write9 and Write20.
                    this.WriteElementString(@"ModuleType", @"", ((string)(o.ModuleType)));
                    this.Write2_XMLResourcesType(@"XMLResources", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)(o.XMLResources)), false, false);
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.ChromTraces));
                    if ((a != null)) {
                        for (int ia = 0; (ia < a.Count); ia = (ia + 1)) {
                            this.Write6_SignalProperties(@"ChromTraces", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a[ia])), false, false);
                        }
                    }
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> b = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.AuxTraces));
                    if ((b != null)) {
                        for (int ib = 0; (ib < b.Count); ib = (ib + 1)) {
                            this.Write6_SignalProperties(@"AuxTraces", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(b[ib])), false, false);
                        }
                    }
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> c = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.MonitorTraces));
                    if ((c != null)) {
                        for (int ic = 0; (ic < c.Count); ic = (ic + 1)) {
                            this.Write6_SignalProperties(@"MonitorTraces", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(c[ic])), false, false);
                        }
                    }
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> d = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)(o.ExpectedTraces));
                    if ((d != null)) {
                        for (int id = 0; (id < d.Count); id = (id + 1)) {
                            this.Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)(d[id])), false, false);
                        }
                    }
                    this.WriteElementString(@"ModuleShortName", @"", ((string)(o.ModuleShortName)));
                    this.WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString(o.MaxTimeTableEntries));
                    // These three members are what this type adds over the base. Write20 writes
                    // them in the same order, right before the sampler sections.
                    this.WriteElementString(@"FirmwarePlatform", @"", this.Write10_FirmwarePlatformEnum(((Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum)(o.FirmwarePlatform))));
                    this.WriteElementString(@"MinimumRequiredFirmwareRevision", @"", ((string)(o.MinimumRequiredFirmwareRevision)));
                    this.WriteElementString(@"DeviceSeries", @"", this.Write11_DeviceSeriesEnum(((Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum)(o.DeviceSeries))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// The base class declares this method abstract. This writer registers no
                /// callbacks, so the body is empty.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Builds an LCCapabilitiesBaseType tree from XML through the XmlSerializationReader
            /// base. Names are compared by reference against atoms that InitIDs adds to the
            /// reader's name table; this works because the XmlReader returns atomized names from
            /// that same table. Each ReadN method creates its object, walks its attributes, then
            /// loops over child elements in any order until the end tag.
            /// </summary>
            public class XmlSerializationReaderLCCapabilitiesBaseType : System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// Atom for the DefaultLoopVolume element, matched by slot 10 of
                /// Read15_SupportedSyringeType; set in InitIDs.
                /// </summary>
                private string id109_DefaultLoopVolume;
                
                /// <summary>
                /// Atom for MonitorTraces, matched in Read9, Read12 and Read20, where each match
                /// appends to the MonitorTraces list.
                /// </summary>
                private string id29_MonitorTraces;
                
                /// <summary>
                /// Atom for PretreatmentDefault, matched by slot 0 of Read18_Item.
                /// </summary>
                private string id72_PretreatmentDefault;
                
                /// <summary>
                /// Atom for SupportedSeatCapillaryVolume, the repeated double element read by
                /// Read15_SupportedSyringeType.
                /// </summary>
                private string id112_SupportedSeatCapillaryVolume;
                
                /// <summary>
                /// Atom for DefaultEjectSpeed, slot 8 of Read15_SupportedSyringeType.
                /// </summary>
                private string id107_DefaultEjectSpeed;
                
                /// <summary>
                /// Atom for DeviceSeries, slot 10 in both Read12 and Read20.
                /// </summary>
                private string id67_DeviceSeries;
                
                /// <summary>
                /// Atom for DefaultUnits, the single dictionary child matched by slot 0 of
                /// Read25_DeviceUnitsType.
                /// </summary>
                private string id8_DefaultUnits;
                
                /// <summary>
                /// Atom for the SpectrumProperties type name. Read6 compares xsi:type against it to
                /// hand over to Read5, and Read5 accepts it as its own type.
                /// </summary>
                private string id42_SpectrumProperties;
                
                /// <summary>
                /// Atom for MethodLower, slot 1 of Read2_XMLResourcesType.
                /// </summary>
                private string id56_MethodLower;
                
                /// <summary>
                /// Atom for UnitDefinition, the repeated element in both Read24 and Read23.
                /// </summary>
                private string id10_UnitDefinition;
                
                /// <summary>
                /// Atom matched by slot 13 of Read17_Item; InitIDs adds the same text as the field
                /// name.
                /// </summary>
                private string id90_IsFlexCubeExtensionSupported;
                
                /// <summary>
                /// Atom for IsThermostatSupported, slot 2 of Read17_Item.
                /// </summary>
                private string id79_IsThermostatSupported;
                
                /// <summary>
                /// Atom for InstalledWellplatesResources, slot 13 of
                /// Read20_SamplerDeviceCapabilityType.
                /// </summary>
                private string id70_InstalledWellplatesResources;
                
                /// <summary>
                /// Atom for TTEntryProperty, slot 1 of Read8_ExpectedTracesProperties.
                /// </summary>
                private string id35_TTEntryProperty;
                
                /// <summary>
                /// Atom for FirmwareFormatString, slot 3 of Read21_UnitDescriptionType.
                /// </summary>
                private string id21_FirmwareFormatString;
                
                /// <summary>
                /// Atom for TraceType, slot 1 in Read6 and Read5; a match also sets
                /// TraceTypeSpecified.
                /// </summary>
                private string id44_TraceType;
                
                /// <summary>
                /// Atom for IsSeatVolumeContinuous, slot 12 of Read15_SupportedSyringeType.
                /// </summary>
                private string id111_IsSeatVolumeContinuous;
                
                /// <summary>
                /// Atom for the UnitDictionaryType type name, the only xsi:type Read23 accepts
                /// besides none.
                /// </summary>
                private string id22_UnitDictionaryType;
                
                /// <summary>
                /// Atom for SpectrumType, slot 13 of Read5; a match also sets
                /// SpectrumTypeSpecified.
                /// </summary>
                private string id53_SpectrumType;
                
                /// <summary>
                /// Atom for MinRinseSpeed, slot 3 of Read15_SupportedSyringeType.
                /// </summary>
                private string id102_MinRinseSpeed;
                
                /// <summary>
                /// Atom for TraceRampType, slot 3 of Read8_ExpectedTracesProperties.
                /// </summary>
                private string id37_TraceRampType;
                
                /// <summary>
                /// Atom for DetectorName, slot 2 in Read6 and Read5.
                /// </summary>
                private string id45_DetectorName;
                
                /// <summary>
                /// Atom for the Type element of a unit definition, slot 0 of Read22.
                /// </summary>
                private string id13_Type;
                
                /// <summary>
                /// Atom for PretreatmentLower, slot 1 of Read18_Item.
                /// </summary>
                private string id73_PretreatmentLower;
                
                /// <summary>
                /// Atom for FirmwarePlatform, slot 8 in Read12 and Read20.
                /// </summary>
                private string id65_FirmwarePlatform;
                
                /// <summary>
                /// Atom for TrayIlluminationSupport, slot 14 of Read17_Item.
                /// </summary>
                private string id91_TrayIlluminationSupport;
                
                /// <summary>
                /// Atom for the UnitDescriptionType type name checked by Read21.
                /// </summary>
                private string id17_UnitDescriptionType;
                
                /// <summary>
                /// Atom for ModuleType, shared by Read24, Read23, Read9, Read12 and Read20 because
                /// all of them hold a ModuleType string.
                /// </summary>
                private string id11_ModuleType;
                
                /// <summary>
                /// Atom for DeviceCapability, the repeated root child read by Read27.
                /// </summary>
                private string id4_DeviceCapability;
                
                /// <summary>
                /// Atom for TraceName, matched in Read8, Read6 and Read5.
                /// </summary>
                private string id38_TraceName;
                
                /// <summary>
                /// Atom for StatusDriverItems, slot 7 of Read2_XMLResourcesType.
                /// </summary>
                private string id62_StatusDriverItems;
                
                /// <summary>
                /// Atom for the SamplerDeviceCapabilityType type name. Read9 and Read12 route to
                /// Read20 on it, and Read20 accepts it as its own type.
                /// </summary>
                private string id25_SamplerDeviceCapabilityType;
                
                /// <summary>
                /// Atom for MaxEjectSpeed, slot 5 of Read15_SupportedSyringeType.
                /// </summary>
                private string id104_MaxEjectSpeed;
                
                /// <summary>
                /// Atom for SamplerDeviceType, slot 0 of Read17_Item.
                /// </summary>
                private string id77_SamplerDeviceType;
                
                /// <summary>
                /// Atom for IsLoopCapillarySupported, slot 3 of Read17_Item.
                /// </summary>
                private string id80_IsLoopCapillarySupported;
                
                /// <summary>
                /// Atom for MethodProperty_Home, slot 2 of Read8_ExpectedTracesProperties.
                /// </summary>
                private string id36_MethodProperty_Home;
                
                /// <summary>
                /// Holds the IsSampleFlushOutFactoreSupported atom (see InitIDs), slot 6 of
                /// Read17_Item.
                /// </summary>
                private string id83_Item;
                
                /// <summary>
                /// Atom for SupportedMobileFeatures, slot 17 of Read17_Item.
                /// </summary>
                private string id94_SupportedMobileFeatures;
                
                /// <summary>
                /// Namespace atom paired with every local-name test in this reader, and the
                /// namespace half of every xsi:type test.
                /// </summary>
                private string id2_Item;
                
                /// <summary>
                /// Atom for the DeviceCapabilityBaseType type name, which Read9 treats like no
                /// xsi:type at all.
                /// </summary>
                private string id23_DeviceCapabilityBaseType;
                
                /// <summary>
                /// Atom for PretreatmentDriverItems, slot 3 of Read18_Item.
                /// </summary>
                private string id75_PretreatmentDriverItems;
                
                /// <summary>
                /// Atom for X2AxisUnit, slot 11 of Read5; a match also sets X2AxisUnitSpecified.
                /// </summary>
                private string id51_X2AxisUnit;
                
                /// <summary>
                /// Atom for ChromTraces, the repeated signal element in Read9, Read12 and Read20.
                /// </summary>
                private string id27_ChromTraces;
                
                /// <summary>
                /// Atom for IsCompleteLoopFillingSupported, slot 8 of Read17_Item.
                /// </summary>
                private string id85_IsCompleteLoopFillingSupported;
                
                /// <summary>
                /// Atom for DefaultRinseSpeed, slot 9 of Read15_SupportedSyringeType.
                /// </summary>
                private string id108_DefaultRinseSpeed;
                
                /// <summary>
                /// Holds the IsValveToBypassAfterInjectionSupported atom (see InitIDs), slot 7 of
                /// Read17_Item.
                /// </summary>
                private string id84_Item;
                
                /// <summary>
                /// Atom for RawdataChannel, slot 0 in Read6 and Read5.
                /// </summary>
                private string id43_RawdataChannel;
                
                /// <summary>
                /// Atom for PretreatmentResources, slot 12 of Read20_SamplerDeviceCapabilityType.
                /// </summary>
                private string id69_PretreatmentResources;
                
                /// <summary>
                /// Atom for MethodDefault, slot 0 of Read2_XMLResourcesType.
                /// </summary>
                private string id55_MethodDefault;
                
                /// <summary>
                /// Atom for IsParkSupported, slot 0 of Read16_SupportedMobileFeaturesType.
                /// </summary>
                private string id96_IsParkSupported;
                
                /// <summary>
                /// Atom for MaxTimeTableEntries, slot 7 in Read9, Read12 and Read20.
                /// </summary>
                private string id32_MaxTimeTableEntries;
                
                /// <summary>
                /// Atom for the LCDeviceCapabilityBaseType type name. Read9 routes to Read12 on it,
                /// and Read12 accepts it as its own type.
                /// </summary>
                private string id24_LCDeviceCapabilityBaseType;
                
                /// <summary>
                /// Atom for BaseUnit, slot 2 of Read22_UnitDefinitionType.
                /// </summary>
                private string id15_BaseUnit;
                
                /// <summary>
                /// Holds the IsDrawPositionDetectionSupported atom (see InitIDs), slot 5 of
                /// Read17_Item.
                /// </summary>
                private string id82_Item;
                
                /// <summary>
                /// Atom for the DeviceUnitsType type name checked by Read25.
                /// </summary>
                private string id7_DeviceUnitsType;
                
                /// <summary>
                /// Atom for AuxTraces, the repeated signal element in Read9, Read12 and Read20.
                /// </summary>
                private string id28_AuxTraces;
                
                /// <summary>
                /// Atom for the schemaVersion attribute, the only attribute any method here reads.
                /// </summary>
                private string id3_schemaVersion;
                
                /// <summary>
                /// Atom for the SupportedSyringeType type name checked by Read15.
                /// </summary>
                private string id98_SupportedSyringeType;
                
                /// <summary>
                /// Atom for ConfigDefault, slot 3 of Read2_XMLResourcesType.
                /// </summary>
                private string id58_ConfigDefault;
                
                /// <summary>
                /// Atom for MaxDrawSpeed, slot 4 of Read15_SupportedSyringeType.
                /// </summary>
                private string id103_MaxDrawSpeed;
                
                /// <summary>
                /// Atom for YAxisUnit, matched in Read8, Read6 and Read5 and converted by
                /// Read3_UnitEnum.
                /// </summary>
                private string id39_YAxisUnit;
                
                /// <summary>
                /// Atom for Unit, slot 0 of Read21_UnitDescriptionType.
                /// </summary>
                private string id18_Unit;
                
                /// <summary>
                /// Atom for SignalIndex, slot 8 in Read6 and Read5; a match also sets
                /// SignalIndexSpecified.
                /// </summary>
                private string id48_SignalIndex;
                
                /// <summary>
                /// Atom for ConfigDriverItems, slot 5 of Read2_XMLResourcesType.
                /// </summary>
                private string id60_ConfigDriverItems;
                
                /// <summary>
                /// Atom for ModuleShortName, slot 6 in Read9, Read12 and Read20.
                /// </summary>
                private string id31_ModuleShortName;
                
                /// <summary>
                /// Atom for the SupportedMobileFeaturesType type name checked by Read16.
                /// </summary>
                private string id95_SupportedMobileFeaturesType;
                
                /// <summary>
                /// Atom for MethodUpper, slot 2 of Read2_XMLResourcesType.
                /// </summary>
                private string id57_MethodUpper;
                
                /// <summary>
                /// Atom for XAxisMultiplier, slot 10 of Read5_SpectrumProperties.
                /// </summary>
                private string id50_XAxisMultiplier;
                
                /// <summary>
                /// Atom for StatusDefault, slot 4 of Read2_XMLResourcesType.
                /// </summary>
                private string id59_StatusDefault;
                
                /// <summary>
                /// Atom for DefaultDrawSpeed, slot 7 of Read15_SupportedSyringeType.
                /// </summary>
                private string id106_DefaultDrawSpeed;
                
                /// <summary>
                /// Holds the IsSyringeTagPresentQuerySupported atom (see InitIDs), slot 12 of
                /// Read17_Item.
                /// </summary>
                private string id89_Item;
                
                /// <summary>
                /// Atom for SampleInterval, slot 7 in Read6 and Read5; a match also sets
                /// SampleIntervalSpecified.
                /// </summary>
                private string id47_SampleInterval;
                
                /// <summary>
                /// Atom for TTEntryType, slot 0 of Read8_ExpectedTracesProperties.
                /// </summary>
                private string id34_TTEntryType;
                
                /// <summary>
                /// Atom for DiagDriverItems, slot 8 of Read2_XMLResourcesType.
                /// </summary>
                private string id63_DiagDriverItems;
                
                /// <summary>
                /// Atom for ExpectedTraces, the repeated element in Read9, Read12 and Read20 that
                /// goes to Read8.
                /// </summary>
                private string id30_ExpectedTraces;
                
                /// <summary>
                /// Atom for CollectTrace, slot 6 in Read6 and Read5; a match also sets
                /// CollectTraceSpecified.
                /// </summary>
                private string id46_CollectTrace;
                
                /// <summary>
                /// Atom for the XMLResourcesType type name checked by Read2.
                /// </summary>
                private string id54_XMLResourcesType;
                
                /// <summary>
                /// Atom for XMLResources, slot 1 in Read9, Read12 and Read20.
                /// </summary>
                private string id26_XMLResources;
                
                /// <summary>
                /// Atom for DefaultSeatVolume, slot 11 of Read15_SupportedSyringeType.
                /// </summary>
                private string id110_DefaultSeatVolume;
                
                /// <summary>
                /// Atom for EMFEvents, the repeated integer element of the root read by Read27.
                /// </summary>
                private string id6_EMFEvents;
                
                /// <summary>
                /// Atom for SupportedSyringe, the repeated element of Read17_Item that goes to
                /// Read15.
                /// </summary>
                private string id92_SupportedSyringe;
                
                /// <summary>
                /// Atom for X2AxisMultiplier, slot 12 of Read5; a match also sets
                /// X2AxisMultiplierSpecified.
                /// </summary>
                private string id52_X2AxisMultiplier;
                
                /// <summary>
                /// Holds the MinimumRequiredFirmwareRevision atom (see InitIDs), slot 9 in Read12
                /// and Read20.
                /// </summary>
                private string id66_Item;
                
                /// <summary>
                /// Atom for MinDrawSpeed, slot 1 of Read15_SupportedSyringeType.
                /// </summary>
                private string id100_MinDrawSpeed;
                
                /// <summary>
                /// Holds the IsExternalContactsBoardSupported atom (see InitIDs), slot 1 of
                /// Read17_Item.
                /// </summary>
                private string id78_Item;
                
                /// <summary>
                /// Atom for IsWorkingLoopSupported, slot 10 of Read17_Item.
                /// </summary>
                private string id87_IsWorkingLoopSupported;
                
                /// <summary>
                /// Atom for ModuleUnits, the repeated element of Read25 that goes to Read24.
                /// </summary>
                private string id9_ModuleUnits;
                
                private string id40_YAxisMultiplier;
                
                /// <summary>
                /// Atom for InstalledWellplatesDriverItems, the single slot of Read19_Item.
                /// </summary>
                private string id71_InstalledWellplatesDriverItems;
                
                /// <summary>
                /// Atom for the UnitDefinitionType type name checked by Read22.
                /// </summary>
                private string id12_UnitDefinitionType;
                
                /// <summary>
                /// Atom for ConversionUnits, the repeated element of Read22 that goes to Read21.
                /// </summary>
                private string id16_ConversionUnits;
                
                /// <summary>
                /// Atom for SupportedSamplerCapabilities, slot 11 of
                /// Read20_SamplerDeviceCapabilityType.
                /// </summary>
                private string id68_SupportedSamplerCapabilities;
                
                /// <summary>
                /// Holds the SupportedSamplerCapabilitiesType type-name atom (see InitIDs), the
                /// xsi:type Read17_Item accepts.
                /// </summary>
                private string id76_Item;
                
                /// <summary>
                /// Atom for PretreatmentUpper, slot 2 of Read18_Item.
                /// </summary>
                private string id74_PretreatmentUpper;
                
                /// <summary>
                /// Atom for MaxRinseSpeed, slot 6 of Read15_SupportedSyringeType.
                /// </summary>
                private string id105_MaxRinseSpeed;
                
                /// <summary>
                /// Atom for the ExpectedTracesProperties type name checked by Read8.
                /// </summary>
                private string id33_ExpectedTracesProperties;
                
                /// <summary>
                /// Atom for DeviceUnits, slot 1 of Read27_LCCapabilitiesBaseType.
                /// </summary>
                private string id5_DeviceUnits;
                
                /// <summary>
                /// Atom for the SignalProperties type name, which Read6 treats like no xsi:type at
                /// all.
                /// </summary>
                private string id41_SignalProperties;
                
                /// <summary>
                /// Atom for IsRinseValveSupported, slot 4 of Read17_Item.
                /// </summary>
                private string id81_IsRinseValveSupported;
                
                /// <summary>
                /// Atom for MinEjectSpeed, slot 2 of Read15_SupportedSyringeType.
                /// </summary>
                private string id101_MinEjectSpeed;
                
                /// <summary>
                /// Atom for MethodDriverItems, slot 9 of Read2_XMLResourcesType.
                /// </summary>
                private string id64_MethodDriverItems;
                
                /// <summary>
                /// Atom for Volume, slot 0 of Read15_SupportedSyringeType.
                /// </summary>
                private string id99_Volume;
                
                /// <summary>
                /// Atom for XAxisUnit, slot 9 of Read5_SpectrumProperties.
                /// </summary>
                private string id49_XAxisUnit;
                
                /// <summary>
                /// Atom for MaskString, slot 2 of Read21_UnitDescriptionType.
                /// </summary>
                private string id20_MaskString;
                
                /// <summary>
                /// Atom for IsExternalTraySupported, slot 11 of Read17_Item.
                /// </summary>
                private string id88_IsExternalTraySupported;
                
                /// <summary>
                /// Atom for PropertyName, slot 1 of Read22_UnitDefinitionType.
                /// </summary>
                private string id14_PropertyName;
                
                /// <summary>
                /// Atom for FormatString, slot 1 of Read21_UnitDescriptionType.
                /// </summary>
                private string id19_FormatString;
                
                /// <summary>
                /// Atom for IsPlugModeSupported, slot 9 of Read17_Item.
                /// </summary>
                private string id86_IsPlugModeSupported;
                
                /// <summary>
                /// Holds the IsInjectionValvePositionSelectionAfterPowerOnSupported atom (see
                /// InitIDs), slot 16 of Read17_Item.
                /// </summary>
                private string id93_Item;
                
                /// <summary>
                /// Atom for DeviceCapabilityDriverItems, slot 6 of Read2_XMLResourcesType.
                /// </summary>
                private string id61_DeviceCapabilityDriverItems;
                
                /// <summary>
                /// Atom for LCCapabilitiesBaseType, used both as the root element name in Read28
                /// and as the accepted xsi:type in Read27.
                /// </summary>
                private string id1_LCCapabilitiesBaseType;
                
                /// <summary>
                /// Atom for ParkMinimumFwVersion, slot 1 of Read16_SupportedMobileFeaturesType.
                /// </summary>
                private string id97_ParkMinimumFwVersion;
                
                /// <summary>
                /// Top-level read called by LCCapabilitiesBaseTypeSerializer.Deserialize. It moves
                /// to the first content node and accepts only an LCCapabilitiesBaseType element in
                /// the expected namespace. Any other element throws, and a non-element node is
                /// passed to UnknownNode, after which null is returned.
                /// </summary>
                public object Read28_LCCapabilitiesBaseType() {
                    object o = null;
                    // MoveToContent skips the XML declaration, comments, processing instructions
                    // and whitespace, so the test below sees the root element itself.
                    this.Reader.MoveToContent();
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        // Reference comparison works because LocalName and NamespaceURI come from
                        // the reader's name table, the same table InitIDs filled. Comparing
                        // against a string built elsewhere would fail even when the text is equal.
                        if (((object)(this.Reader.LocalName) == (object)(this.id1_LCCapabilitiesBaseType) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                            // isNullable true accepts a nil root, the form Write28 produces for
                            // null. checkType true lets Read27 validate an xsi:type if one is
                            // present.
                            o = this.Read27_LCCapabilitiesBaseType(true, true);
                        }
                        else {
                            // A different root element is an error rather than something to skip,
                            // because there is nothing else to return. CanDeserialize makes the
                            // same name check without throwing.
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        // The second argument names the expected element for the unknown-node
                        // report. o stays null, so Deserialize returns null for input that has no
                        // root element here.
                        this.UnknownNode(null, @":LCCapabilitiesBaseType");
                    }
                    return ((object)(o));
                }
                
                /// <summary>
                /// Reads the root: the schemaVersion attribute, then DeviceCapability, DeviceUnits
                /// and EMFEvents children in any order. Lists are created before reading, so the
                /// result has non-null lists even for an empty element. Repeated DeviceCapability
                /// and EMFEvents elements append; a second DeviceUnits is reported as unknown and
                /// skipped.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType Read27_LCCapabilitiesBaseType(bool isNullable, bool checkType) {
                    // xsi:type is read only when checkType is set. A missing attribute gives null,
                    // which is accepted as the declared type.
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        // ReadNull detects xsi:nil. Returning null waits until after the type
                        // check, so a nil element with a foreign xsi:type still throws.
                        isNull = this.ReadNull();
                    }
                    if (checkType) {
                        // Only no xsi:type, or this type's own name in the expected namespace, is
                        // accepted; the root has no subtypes in this reader.
                        if (((xsiType == null) 
                                    || (((object)(xsiType.Name) == (object)(this.id1_LCCapabilitiesBaseType)) 
                                    && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))))
                        {
                        }
                        else {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o;
                    o = new Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType();
                    // If the constructor did not create the list, it is created here. c_list keeps
                    // a direct reference that items are added to, so DeviceCapability is never
                    // null on return.
                    if ((o.DeviceCapability == null)) {
                        o.DeviceCapability = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>();
                    }
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> c_list = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>)(o.DeviceCapability));
                    // EMFEvents gets the same treatment, so an input without EMFEvents elements
                    // still yields an empty list rather than null.
                    if ((o.EMFEvents == null)) {
                        o.EMFEvents = new System.Collections.Generic.List<int>();
                    }
                    System.Collections.Generic.List<int> c_list_0 = ((System.Collections.Generic.List<int>)(o.EMFEvents));
                    // One flag per member slot. Slot 1 guards DeviceUnits and slot 2 the
                    // schemaVersion attribute; the two list members need no flag because repeats
                    // are expected.
                    bool[] paramsRead = new bool[4];
                    // Attributes are walked before content. Namespace declarations are ignored;
                    // any attribute other than schemaVersion goes to UnknownNode with
                    // schemaVersion named as the expected one.
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!paramsRead[2] 
                                    && ((object)(this.Reader.LocalName) == (object)(this.id3_schemaVersion) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                            o.schemaVersion = Reader.Value;
                            paramsRead[2] = true;
                        }
                        else if (!IsXmlnsAttribute(this.Reader.Name)) {
                            UnknownNode(((object)(o)), @":schemaVersion");
                        }
                    }
                    // Moves back from the attribute list to the element node, which IsEmptyElement
                    // and ReadStartElement both need.
                    this.Reader.MoveToElement();
                    // A self-closing root element ends here with empty lists and DeviceUnits as
                    // constructed; Skip moves past it so the reader is left after the root.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    // Consumes the start tag so the loop begins at the first child.
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    // Counters for CheckReaderCount, which lets the base class detect a loop whose
                    // iterations stop advancing the reader.
                    int whileIterations108 = 0;
                    int readerCount108 = this.ReaderCount;
                    // Stops at the root's end tag, or at None when input runs out; ReadEndElement
                    // below then expects the end tag.
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // List members have no paramsRead check, so every DeviceCapability
                            // element adds an item. Three such elements give three items in
                            // document order, wherever they sit among the other children.
                            if (((object)(this.Reader.LocalName) == (object)(this.id4_DeviceCapability) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((c_list == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    // checkType true lets Read9 follow xsi:type to Read12 or
                                    // Read20, so one list can hold base, LC and sampler
                                    // capabilities side by side.
                                    c_list.Add(this.Read9_DeviceCapabilityBaseType(false, true));
                                }
                            }
                            else if ((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id5_DeviceUnits) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // Only the first DeviceUnits is taken; with slot 1 set, a second
                                // DeviceUnits falls through to UnknownNode and is skipped.
                                o.DeviceUnits = this.Read25_DeviceUnitsType(false, true);
                                paramsRead[1] = true;
                            }
                            else if ((((object)(this.Reader.LocalName) == (object)(this.id6_EMFEvents) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)) 
                                        && (c_list_0 != null))) {
                                // Each EMFEvents element's text is parsed with XmlConvert.ToInt32.
                                // Text such as 12 parses; text such as 1.5, or an empty element,
                                // throws a FormatException that ends deserialization.
                                c_list_0.Add(System.Xml.XmlConvert.ToInt32(Reader.ReadElementString()));
                            }
                            else {
                                // Unexpected elements are reported, with the expected names
                                // listed, to the serializer's unknown-node events and skipped, so
                                // extra content does not stop reading.
                                UnknownNode(((object)(o)), @":DeviceCapability, :DeviceUnits, :EMFEvents");
                            }
                        }
                        else {
                            // Text or other non-element nodes between children take the same path
                            // as unknown elements.
                            UnknownNode(((object)(o)), @":DeviceCapability, :DeviceUnits, :EMFEvents");
                        }
                        // Skips whitespace and comments after each child so the loop condition
                        // tests the next real node.
                        this.Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations108, ref readerCount108);
                    }
                    // Consumes the end tag so the caller continues at the root's next sibling.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads DeviceUnits: DefaultUnits at most once and ModuleUnits any number of
                /// times, in any order. The element has no attributes of its own, so every
                /// attribute except namespace declarations is reported as unknown.
                /// </summary>
                private Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType Read25_DeviceUnitsType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (checkType) {
                        if (((xsiType == null) 
                                    || (((object)(xsiType.Name) == (object)(this.id7_DeviceUnitsType)) 
                                    && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))))
                        {
                        }
                        else {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o;
                    o = new Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType();
                    // The ModuleUnits list is made non-null before reading, so an element with no
                    // ModuleUnits children returns an empty list.
                    if ((o.ModuleUnits == null)) {
                        o.ModuleUnits = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>();
                    }
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> c_list = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>)(o.ModuleUnits));
                    // Slot 0 guards DefaultUnits. ModuleUnits is a list and never sets its slot.
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // An empty DeviceUnits element returns at once with DefaultUnits as
                    // constructed and an empty ModuleUnits list.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations105 = 0;
                    int readerCount105 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // The first DefaultUnits element is read through Read23; a second one
                            // is reported as unknown and skipped.
                            if ((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id8_DefaultUnits) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.DefaultUnits = this.Read23_UnitDictionaryType(false, true);
                                paramsRead[0] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id9_ModuleUnits) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((c_list == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    // Each ModuleUnits element appends one entry, in document
                                    // order, read by Read24.
                                    c_list.Add(this.Read24_DeviceUnitsTypeModuleUnits(false, true));
                                }
                            }
                            else {
                                UnknownNode(((object)(o)), @":DefaultUnits, :ModuleUnits");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":DefaultUnits, :ModuleUnits");
                        }
                        this.Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations105, ref readerCount105);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a ModuleUnits entry: UnitDefinition items appended in order and a single
                /// ModuleType. A second ModuleType is reported as unknown and skipped.
                /// </summary>
                private Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits Read24_DeviceUnitsTypeModuleUnits(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (checkType) {
                        if (((xsiType == null) 
                                    || (((object)(xsiType.Name) == (object)(this.id2_Item)) 
                                    && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))))
                        {
                        }
                        else {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o;
                    o = new Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits();
                    // UnitDefinition is made non-null before reading, matching the other
                    // list-holding readers.
                    if ((o.UnitDefinition == null)) {
                        o.UnitDefinition = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>();
                    }
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> c_list = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)(o.UnitDefinition));
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // A self-closing ModuleUnits element gives an entry with no definitions and
                    // ModuleType as constructed.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations106 = 0;
                    int readerCount106 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // Every UnitDefinition element is read by Read22 and appended; there
                            // is no limit on the count.
                            if (((object)(this.Reader.LocalName) == (object)(this.id10_UnitDefinition) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((c_list == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    c_list.Add(this.Read22_UnitDefinitionType(false, true));
                                }
                            }
                            else if ((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id11_ModuleType) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // ReadElementString returns the element's text and moves past it.
                                // Only the first ModuleType is kept.
                                o.ModuleType = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode(((object)(o)), @":UnitDefinition, :ModuleType");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":UnitDefinition, :ModuleType");
                        }
                        this.Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations106, ref readerCount106);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a unit definition. Type, PropertyName and BaseUnit are each taken once;
                /// ConversionUnits repeats. BaseUnit and ConversionUnits share Read21, so both
                /// element kinds have the same content layout.
                /// </summary>
                private Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType Read22_UnitDefinitionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (checkType) {
                        if (((xsiType == null) 
                                    || (((object)(xsiType.Name) == (object)(this.id12_UnitDefinitionType)) 
                                    && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))))
                        {
                        }
                        else {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o;
                    o = new Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType();
                    // ConversionUnits starts as a non-null list, so a definition with only a base
                    // unit returns an empty conversion list.
                    if ((o.ConversionUnits == null)) {
                        o.ConversionUnits = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>();
                    }
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> c_list = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>)(o.ConversionUnits));
                    // Slots 0 to 2 guard Type, PropertyName and BaseUnit; slot 3 belongs to the
                    // conversion list and is never set.
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations107 = 0;
                    int readerCount107 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // Each branch tests a different name, so the order of this chain does
                            // not change the result; it only decides which tests run first.
                            if ((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id13_Type) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Type = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if ((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id14_PropertyName) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.PropertyName = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if ((!paramsRead[2] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id15_BaseUnit) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // BaseUnit is one nested description. A second BaseUnit element is
                                // reported as unknown rather than overwriting the first.
                                o.BaseUnit = this.Read21_UnitDescriptionType(false, true);
                                paramsRead[2] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id16_ConversionUnits) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((c_list == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    // Conversion units are appended in document order. Writing and
                                    // reading back a list of two gives the same two in the same
                                    // order.
                                    c_list.Add(this.Read21_UnitDescriptionType(false, true));
                                }
                            }
                            else {
                                UnknownNode(((object)(o)), @":Type, :PropertyName, :BaseUnit, :ConversionUnits");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":Type, :PropertyName, :BaseUnit, :ConversionUnits");
                        }
                        this.Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations107, ref readerCount107);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a unit description: the Unit text mapped by Read3_UnitEnum plus three
                /// strings, each taken at most once. An absent Unit element leaves that member as
                /// constructed.
                /// </summary>
                private Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType Read21_UnitDescriptionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (checkType) {
                        if (((xsiType == null) 
                                    || (((object)(xsiType.Name) == (object)(this.id17_UnitDescriptionType)) 
                                    && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))))
                        {
                        }
                        else {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType o;
                    o = new Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType();
                    // Four slots, one per member; all members here are single-valued.
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // A self-closing description returns with all four members as constructed.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations108 = 0;
                    int readerCount108 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id18_Unit) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // Read3_UnitEnum throws for text it has no case for, for example
                                // time_s in lower case, and that ends deserialization.
                                o.Unit = this.Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id19_FormatString) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // FormatString and the two strings after it are kept exactly as
                                // read, with no trimming.
                                o.FormatString = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if ((!paramsRead[2] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id20_MaskString) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.MaskString = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if ((!paramsRead[3] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id21_FirmwareFormatString) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.FirmwareFormatString = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode(((object)(o)), @":Unit, :FormatString, :MaskString, :FirmwareFormatString");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":Unit, :FormatString, :MaskString, :FirmwareFormatString");
                        }
                        this.Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations108, ref readerCount108);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write3_UnitEnum: the text must match a member name exactly, including
                /// case. Unmatched text throws through CreateUnknownConstantException, so a
                /// document naming a unit absent from this switch cannot be read.
                /// </summary>
                private Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum Read3_UnitEnum(string s) {
                    switch (s) {
                        case @"Undefined":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Undefined;
                        case @"NoUnit":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.NoUnit;
                        case @"Time_h":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_h;
                        case @"Time_m":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_m;
                        case @"Time_s":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_s;
                        case @"Time_ms":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_ms;
                        case @"Time_mus":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_mus;
                        case @"Pressure_mbar":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_mbar;
                        case @"Pressure_bar":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_bar;
                        case @"Pressure_psi":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_psi;
                        case @"Volume_l":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_l;
                        case @"Volume_ml":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_ml;
                        case @"Volume_mul":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_mul;
                        case @"Flow_ml_min":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_ml_min;
                        case @"Flow_mul_min":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_mul_min;
                        case @"FlowRamp_ml_min2":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.FlowRamp_ml_min2;
                        case @"Percent":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Percent;
                        case @"Compress_1_bar":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Compress_1_bar;
                        case @"Temperature_C":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Temperature_C;
                        case @"Wavelength_nm":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Wavelength_nm;
                        case @"Absorbance_mAU":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Absorbance_mAU;
                        case @"Absorbance_AU":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Absorbance_AU;
                        case @"Luminescence_LU":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Luminescence_LU;
                        case @"RefractiveIndex_nRIU":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.RefractiveIndex_nRIU;
                        case @"Counts":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Counts;
                        case @"Length_cm":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_cm;
                        case @"Length_mm":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_mm;
                        case @"Length_mum":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_mum;
                        case @"Pressure_kPa":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_kPa;
                        case @"Voltage_V":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_V;
                        case @"Voltage_mV":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_mV;
                        case @"Current_A":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_A;
                        case @"Current_mA":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_mA;
                        case @"Current_muA":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_muA;
                        case @"Voltage_KV":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_KV;
                        case @"Power_W":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Power_W;
                        case @"Power_mW":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Power_mW;
                        case @"Pressure_MPa":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_MPa;
                        case @"Viscosity_cP":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Viscosity_cP;
                        case @"Molarity_mM":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Molarity_mM;
                        case @"Volume_nl":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_nl;
                        case @"Flow_nl_min":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_nl_min;
                        case @"Angstrom":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Angstrom;
                        // Whitespace is not trimmed before matching, so Time_s with a leading
                        // space also lands in this branch and throws.
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum));
                    }
                }
                
                /// <summary>
                /// Reads the DefaultUnits dictionary with the same rules as Read24: UnitDefinition
                /// items append and ModuleType is taken once.
                /// </summary>
                private Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType Read23_UnitDictionaryType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (checkType) {
                        if (((xsiType == null) 
                                    || (((object)(xsiType.Name) == (object)(this.id22_UnitDictionaryType)) 
                                    && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))))
                        {
                        }
                        else {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o;
                    o = new Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType();
                    // The UnitDefinition list is non-null on return, even for an empty dictionary
                    // element.
                    if ((o.UnitDefinition == null)) {
                        o.UnitDefinition = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>();
                    }
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> c_list = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)(o.UnitDefinition));
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // A self-closing DefaultUnits element gives an empty dictionary.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations111 = 0;
                    int readerCount111 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // Each UnitDefinition is appended through Read22, the same reader
                            // module entries use.
                            if (((object)(this.Reader.LocalName) == (object)(this.id10_UnitDefinition) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((c_list == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    c_list.Add(this.Read22_UnitDefinitionType(false, true));
                                }
                            }
                            else if ((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id11_ModuleType) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ModuleType = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode(((object)(o)), @":UnitDefinition, :ModuleType");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":UnitDefinition, :ModuleType");
                        }
                        this.Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations111, ref readerCount111);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one device capability and settles its class from xsi:type. No xsi:type, or
                /// DeviceCapabilityBaseType, gives the base object; LCDeviceCapabilityBaseType goes
                /// to Read12 and SamplerDeviceCapabilityType to Read20. Any other xsi:type throws.
                /// </summary>
                private Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType Read9_DeviceCapabilityBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (checkType) {
                        if (((xsiType == null) 
                                    || (((object)(xsiType.Name) == (object)(this.id23_DeviceCapabilityBaseType)) 
                                    && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))))
                        {
                        }
                        else if ((((object)(xsiType.Name) == (object)(this.id24_LCDeviceCapabilityBaseType)) 
                                    && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))) {
                            // checkType false because the xsi:type has already been matched here;
                            // isNullable is passed through unchanged.
                            return this.Read12_LCDeviceCapabilityBaseType(isNullable, false);
                        }
                        else if ((((object)(xsiType.Name) == (object)(this.id25_SamplerDeviceCapabilityType)) 
                                    && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))) {
                            // Sampler capabilities are read straight by Read20, matching Write9,
                            // which writes them straight from Write20.
                            return this.Read20_SamplerDeviceCapabilityType(isNullable, false);
                        }
                        else {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o;
                    // Builds the base class only; the subtype branches returned above.
                    o = new Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType();
                    // The four trace lists are created before reading, so every list is non-null
                    // on return even when the element has none of them.
                    if ((o.ChromTraces == null)) {
                        o.ChromTraces = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> c_list = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.ChromTraces));
                    if ((o.AuxTraces == null)) {
                        o.AuxTraces = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> c_list_0 = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.AuxTraces));
                    if ((o.MonitorTraces == null)) {
                        o.MonitorTraces = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> c_list_1 = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.MonitorTraces));
                    if ((o.ExpectedTraces == null)) {
                        o.ExpectedTraces = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    }
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> c_list_2 = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)(o.ExpectedTraces));
                    // Eight slots cover the eight members. Only the single-valued ones, slots 0,
                    // 1, 6 and 7, are ever set.
                    bool[] paramsRead = new bool[8];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // A self-closing capability returns with empty trace lists and all single
                    // members as constructed.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations112 = 0;
                    int readerCount112 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id11_ModuleType) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if ((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id26_XMLResources) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // XMLResources is a nested element read once by Read2; a second
                                // one is reported as unknown.
                                o.XMLResources = this.Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id27_ChromTraces) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((c_list == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    // ChromTraces, AuxTraces and MonitorTraces all use Read6 with
                                    // checkType true, so any of them may hold SpectrumProperties
                                    // items marked by xsi:type.
                                    c_list.Add(this.Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id28_AuxTraces) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((c_list_0 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    c_list_0.Add(this.Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id29_MonitorTraces) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((c_list_1 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    c_list_1.Add(this.Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id30_ExpectedTraces) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((c_list_2 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    // ExpectedTraces elements are read by Read8 and appended in
                                    // document order.
                                    c_list_2.Add(this.Read8_ExpectedTracesProperties(false, true));
                                }
                            }
                            else if ((!paramsRead[6] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id31_ModuleShortName) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ModuleShortName = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if ((!paramsRead[7] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id32_MaxTimeTableEntries) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // MaxTimeTableEntries is parsed with ToInt32. Non-integer text
                                // throws and ends the whole deserialization.
                                o.MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else {
                                // The list of expected names is only for the unknown-node report;
                                // it does not affect what is accepted.
                                UnknownNode(((object)(o)), @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries");
                        }
                        this.Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations112, ref readerCount112);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one expected trace. All seven members are single-valued, each guarded by
                /// its own slot. The two enum members are converted by Read7_Item and
                /// Read3_UnitEnum, which throw on unknown text.
                /// </summary>
                private Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties Read8_ExpectedTracesProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (checkType) {
                        if (((xsiType == null) 
                                    || (((object)(xsiType.Name) == (object)(this.id33_ExpectedTracesProperties)) 
                                    && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))))
                        {
                        }
                        else {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties o;
                    o = new Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties();
                    bool[] paramsRead = new bool[7];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // A self-closing element returns an object whose seven members are as
                    // constructed.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations113 = 0;
                    int readerCount113 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id34_TTEntryType) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.TTEntryType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if ((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id35_TTEntryProperty) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.TTEntryProperty = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if ((!paramsRead[2] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id36_MethodProperty_Home) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.MethodProperty_Home = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if ((!paramsRead[3] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id37_TraceRampType) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // Read7_Item accepts only RampUp and StepUp; other text throws.
                                o.TraceRampType = this.Read7_Item(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if ((!paramsRead[4] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id38_TraceName) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.TraceName = Reader.ReadElementString();
                                paramsRead[4] = true;
                            }
                            else if ((!paramsRead[5] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id39_YAxisUnit) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.YAxisUnit = this.Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if ((!paramsRead[6] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id40_YAxisMultiplier) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else {
                                UnknownNode(((object)(o)), @":TTEntryType, :TTEntryProperty, :MethodProperty_Home, :TraceRampType, :TraceName, :YAxisUnit, :YAxisMultiplier");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":TTEntryType, :TTEntryProperty, :MethodProperty_Home, :TraceRampType, :TraceName, :YAxisUnit, :YAxisMultiplier");
                        }
                        this.Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations113, ref readerCount113);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Maps RampUp and StepUp back to their members. Other text, including a different
                /// letter case, throws through CreateUnknownConstantException.
                /// </summary>
                private Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType Read7_Item(string s) {
                    switch (s) {
                        case @"RampUp":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.RampUp;
                        case @"StepUp":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.StepUp;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType));
                }
                
                /// <summary>
                /// Reads one signal description and sends xsi:type SpectrumProperties to Read5.
                /// Each optional member sets its Specified flag when its element is read, so Write6
                /// writes it again on the next serialization. Absent elements leave the flags as
                /// constructed.
                /// </summary>
                private Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties Read6_SignalProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (checkType) {
                        if (((xsiType == null) 
                                    || (((object)(xsiType.Name) == (object)(this.id41_SignalProperties)) 
                                    && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))))
                        {
                        }
                        else if ((((object)(xsiType.Name) == (object)(this.id42_SpectrumProperties)) 
                                    && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))) {
                            // Read5 gets checkType false because the type is settled; it repeats
                            // every signal member and adds the spectrum members.
                            return this.Read5_SpectrumProperties(isNullable, false);
                        }
                        else {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o;
                    o = new Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties();
                    // Nine slots, one per signal member; none of them is a list.
                    bool[] paramsRead = new bool[9];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // A self-closing signal element returns with every Specified flag as
                    // constructed, so Write6 then leaves those optional members out.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations114 = 0;
                    int readerCount114 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id43_RawdataChannel) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id44_TraceType) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // The flag is set before the text is parsed. If ToInt32 throws,
                                // deserialization stops and this object is never returned.
                                o.TraceTypeSpecified = true;
                                o.TraceType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if ((!paramsRead[2] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id45_DetectorName) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.DetectorName = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if ((!paramsRead[3] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id38_TraceName) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.TraceName = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if ((!paramsRead[4] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id39_YAxisUnit) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.YAxisUnit = this.Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if ((!paramsRead[5] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id40_YAxisMultiplier) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if ((!paramsRead[6] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id46_CollectTrace) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // CollectTrace is parsed with ToBoolean, so true, false, 1 and 0
                                // are accepted and anything else throws.
                                o.CollectTraceSpecified = true;
                                o.CollectTrace = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if ((!paramsRead[7] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id47_SampleInterval) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.SampleIntervalSpecified = true;
                                o.SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if ((!paramsRead[8] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id48_SignalIndex) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // SignalIndex follows the same pattern: presence sets the flag, so
                                // an element holding 0 still marks the index as given.
                                o.SignalIndexSpecified = true;
                                o.SignalIndex = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else {
                                UnknownNode(((object)(o)), @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex");
                        }
                        this.Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations114, ref readerCount114);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads SpectrumProperties. Slots 0 to 8 match Read6 exactly; slots 9 to 13 cover
                /// the axis and spectrum members, with Specified flags set for X2AxisUnit,
                /// X2AxisMultiplier and SpectrumType.
                /// </summary>
                private Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties Read5_SpectrumProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (checkType) {
                        if (((xsiType == null) 
                                    || (((object)(xsiType.Name) == (object)(this.id42_SpectrumProperties)) 
                                    && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))))
                        {
                        }
                        else {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o;
                    o = new Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties();
                    // Fourteen slots, one per member, all single-valued.
                    bool[] paramsRead = new bool[14];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // A self-closing spectrum element returns all members as constructed,
                    // including every Specified flag.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations115 = 0;
                    int readerCount115 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id43_RawdataChannel) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id44_TraceType) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.TraceTypeSpecified = true;
                                o.TraceType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if ((!paramsRead[2] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id45_DetectorName) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.DetectorName = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if ((!paramsRead[3] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id38_TraceName) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.TraceName = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if ((!paramsRead[4] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id39_YAxisUnit) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.YAxisUnit = this.Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if ((!paramsRead[5] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id40_YAxisMultiplier) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if ((!paramsRead[6] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id46_CollectTrace) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.CollectTraceSpecified = true;
                                o.CollectTrace = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if ((!paramsRead[7] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id47_SampleInterval) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.SampleIntervalSpecified = true;
                                o.SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if ((!paramsRead[8] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id48_SignalIndex) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.SignalIndexSpecified = true;
                                o.SignalIndex = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if ((!paramsRead[9] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id49_XAxisUnit) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // XAxisUnit has no Specified flag. It is written on every
                                // serialization, so a document from Write5 always contains it.
                                o.XAxisUnit = this.Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if ((!paramsRead[10] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id50_XAxisMultiplier) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.XAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if ((!paramsRead[11] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id51_X2AxisUnit) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // Reading X2AxisUnit sets its flag, so the pair is written again
                                // by Write5 on the next serialization.
                                o.X2AxisUnitSpecified = true;
                                o.X2AxisUnit = this.Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if ((!paramsRead[12] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id52_X2AxisMultiplier) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.X2AxisMultiplierSpecified = true;
                                o.X2AxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if ((!paramsRead[13] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id53_SpectrumType) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.SpectrumTypeSpecified = true;
                                // Read4_SpectrumTypeEnum accepts only 2DSpectrum and 3DSpectrum.
                                o.SpectrumType = this.Read4_SpectrumTypeEnum(Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else {
                                UnknownNode(((object)(o)), @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex, :XAxisUnit, :XAxisMultiplier, :X2AxisUnit, :X2AxisMultiplier, :SpectrumType");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex, :XAxisUnit, :XAxisMultiplier, :X2AxisUnit, :X2AxisMultiplier, :SpectrumType");
                        }
                        this.Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations115, ref readerCount115);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Maps 2DSpectrum and 3DSpectrum back to the Item-prefixed members. It is the only
                /// enum here whose XML text differs from its member names.
                /// </summary>
                private Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum Read4_SpectrumTypeEnum(string s) {
                    switch (s) {
                        case @"2DSpectrum":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item2DSpectrum;
                        case @"3DSpectrum":
                            return Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item3DSpectrum;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum));
                }
                
                /// <summary>
                /// Reads the ten XMLResources strings, each taken at most once. An element that is
                /// present but empty still assigns its member; an absent element leaves it as
                /// constructed.
                /// </summary>
                private Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType Read2_XMLResourcesType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (checkType) {
                        if (((xsiType == null) 
                                    || (((object)(xsiType.Name) == (object)(this.id54_XMLResourcesType)) 
                                    && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))))
                        {
                        }
                        else {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType o;
                    o = new Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType();
                    // Ten slots, one per string member.
                    bool[] paramsRead = new bool[10];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // A self-closing XMLResources element returns all ten strings as constructed.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations116 = 0;
                    int readerCount116 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // Only the first element with each name is kept; a repeated
                            // MethodDefault is reported as unknown and skipped.
                            if ((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id55_MethodDefault) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.MethodDefault = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if ((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id56_MethodLower) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.MethodLower = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if ((!paramsRead[2] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id57_MethodUpper) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.MethodUpper = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if ((!paramsRead[3] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id58_ConfigDefault) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ConfigDefault = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if ((!paramsRead[4] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id59_StatusDefault) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.StatusDefault = Reader.ReadElementString();
                                paramsRead[4] = true;
                            }
                            else if ((!paramsRead[5] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id60_ConfigDriverItems) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ConfigDriverItems = Reader.ReadElementString();
                                paramsRead[5] = true;
                            }
                            else if ((!paramsRead[6] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id61_DeviceCapabilityDriverItems) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.DeviceCapabilityDriverItems = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if ((!paramsRead[7] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id62_StatusDriverItems) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.StatusDriverItems = Reader.ReadElementString();
                                paramsRead[7] = true;
                            }
                            else if ((!paramsRead[8] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id63_DiagDriverItems) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.DiagDriverItems = Reader.ReadElementString();
                                paramsRead[8] = true;
                            }
                            else if ((!paramsRead[9] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id64_MethodDriverItems) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.MethodDriverItems = Reader.ReadElementString();
                                paramsRead[9] = true;
                            }
                            else {
                                UnknownNode(((object)(o)), @":MethodDefault, :MethodLower, :MethodUpper, :ConfigDefault, :StatusDefault, :ConfigDriverItems, :DeviceCapabilityDriverItems, :StatusDriverItems, :DiagDriverItems, :MethodDriverItems");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":MethodDefault, :MethodLower, :MethodUpper, :ConfigDefault, :StatusDefault, :ConfigDriverItems, :DeviceCapabilityDriverItems, :StatusDriverItems, :DiagDriverItems, :MethodDriverItems");
                        }
                        this.Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations116, ref readerCount116);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a sampler capability; checkType accepts only its own xsi:type or none.
                /// Fourteen slots cover the base members, the three LC members and the three
                /// sampler sections; the four trace lists append without flags.
                /// </summary>
                private Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceCapabilityType Read20_SamplerDeviceCapabilityType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (checkType) {
                        if (((xsiType == null) 
                                    || (((object)(xsiType.Name) == (object)(this.id25_SamplerDeviceCapabilityType)) 
                                    && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))))
                        {
                        }
                        else {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceCapabilityType o;
                    o = new Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceCapabilityType();
                    // The trace lists are created before reading, as in Read9 and Read12, so none
                    // is null on return.
                    if ((o.ChromTraces == null)) {
                        o.ChromTraces = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> c_list = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.ChromTraces));
                    if ((o.AuxTraces == null)) {
                        o.AuxTraces = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> c_list_0 = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.AuxTraces));
                    if ((o.MonitorTraces == null)) {
                        o.MonitorTraces = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> c_list_1 = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.MonitorTraces));
                    if ((o.ExpectedTraces == null)) {
                        o.ExpectedTraces = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    }
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> c_list_2 = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)(o.ExpectedTraces));
                    // Slots 2 to 5 belong to the trace lists and are never set; the other ten
                    // guard single members.
                    bool[] paramsRead = new bool[14];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // A self-closing sampler element returns with empty lists and every section as
                    // constructed.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations117 = 0;
                    int readerCount117 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id11_ModuleType) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if ((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id26_XMLResources) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.XMLResources = this.Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id27_ChromTraces) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((c_list == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    c_list.Add(this.Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id28_AuxTraces) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((c_list_0 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    c_list_0.Add(this.Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id29_MonitorTraces) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((c_list_1 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    c_list_1.Add(this.Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id30_ExpectedTraces) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((c_list_2 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    c_list_2.Add(this.Read8_ExpectedTracesProperties(false, true));
                                }
                            }
                            else if ((!paramsRead[6] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id31_ModuleShortName) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ModuleShortName = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if ((!paramsRead[7] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id32_MaxTimeTableEntries) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if ((!paramsRead[8] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id65_FirmwarePlatform) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // FirmwarePlatform and DeviceSeries text must match a case in
                                // Read10 or Read11 exactly, or deserialization throws.
                                o.FirmwarePlatform = this.Read10_FirmwarePlatformEnum(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if ((!paramsRead[9] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id66_Item) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.MinimumRequiredFirmwareRevision = Reader.ReadElementString();
                                paramsRead[9] = true;
                            }
                            else if ((!paramsRead[10] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id67_DeviceSeries) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.DeviceSeries = this.Read11_DeviceSeriesEnum(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if ((!paramsRead[11] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id68_SupportedSamplerCapabilities) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // Each sampler section is read once by its own reader; a repeat is
                                // reported as unknown and skipped.
                                o.SupportedSamplerCapabilities = this.Read17_Item(false, true);
                                paramsRead[11] = true;
                            }
                            else if ((!paramsRead[12] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id69_PretreatmentResources) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.PretreatmentResources = this.Read18_Item(false, true);
                                paramsRead[12] = true;
                            }
                            else if ((!paramsRead[13] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id70_InstalledWellplatesResources) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.InstalledWellplatesResources = this.Read19_Item(false, true);
                                paramsRead[13] = true;
                            }
                            else {
                                UnknownNode(((object)(o)), @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries, :SupportedSamplerCapabilities, :PretreatmentResources, :InstalledWellplatesResources");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries, :SupportedSamplerCapabilities, :PretreatmentResources, :InstalledWellplatesResources");
                        }
                        this.Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations117, ref readerCount117);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads InstalledWellplatesResources, a single string member taken at most once.
                /// </summary>
                private Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceCapabilityTypeInstalledWellplatesResources Read19_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (checkType) {
                        if (((xsiType == null) 
                                    || (((object)(xsiType.Name) == (object)(this.id2_Item)) 
                                    && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))))
                        {
                        }
                        else {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceCapabilityTypeInstalledWellplatesResources o;
                    o = new Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceCapabilityTypeInstalledWellplatesResources();
                    // One slot for the only member, InstalledWellplatesDriverItems.
                    bool[] paramsRead = new bool[1];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // A self-closing section returns with its string as constructed.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations118 = 0;
                    int readerCount118 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id71_InstalledWellplatesDriverItems) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.InstalledWellplatesDriverItems = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else {
                                UnknownNode(((object)(o)), @":InstalledWellplatesDriverItems");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":InstalledWellplatesDriverItems");
                        }
                        this.Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations118, ref readerCount118);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads PretreatmentResources: four strings, each taken at most once.
                /// </summary>
                private Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceCapabilityTypePretreatmentResources Read18_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (checkType) {
                        if (((xsiType == null) 
                                    || (((object)(xsiType.Name) == (object)(this.id2_Item)) 
                                    && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))))
                        {
                        }
                        else {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceCapabilityTypePretreatmentResources o;
                    o = new Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceCapabilityTypePretreatmentResources();
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // A self-closing section returns all four strings as constructed.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations119 = 0;
                    int readerCount119 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id72_PretreatmentDefault) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.PretreatmentDefault = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if ((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id73_PretreatmentLower) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.PretreatmentLower = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if ((!paramsRead[2] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id74_PretreatmentUpper) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.PretreatmentUpper = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if ((!paramsRead[3] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id75_PretreatmentDriverItems) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.PretreatmentDriverItems = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode(((object)(o)), @":PretreatmentDefault, :PretreatmentLower, :PretreatmentUpper, :PretreatmentDriverItems");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":PretreatmentDefault, :PretreatmentLower, :PretreatmentUpper, :PretreatmentDriverItems");
                        }
                        this.Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations119, ref readerCount119);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads SupportedSamplerCapabilities. Slots 0 to 14, 16 and 17 guard single
                /// members; slot 15 belongs to SupportedSyringe, a list that appends on every
                /// element. Each boolean is parsed by ToBoolean, which accepts true, false, 1 and
                /// 0.
                /// </summary>
                private Agilent.LCDrivers.Sampler.Serializer.SupportedSamplerCapabilitiesType Read17_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (checkType) {
                        if (((xsiType == null) 
                                    || (((object)(xsiType.Name) == (object)(this.id76_Item)) 
                                    && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))))
                        {
                        }
                        else {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.Sampler.Serializer.SupportedSamplerCapabilitiesType o;
                    o = new Agilent.LCDrivers.Sampler.Serializer.SupportedSamplerCapabilitiesType();
                    // The syringe list is non-null on return, even when no SupportedSyringe
                    // element appears.
                    if ((o.SupportedSyringe == null)) {
                        o.SupportedSyringe = new System.Collections.Generic.List<Agilent.LCDrivers.Sampler.Serializer.SupportedSyringeType>();
                    }
                    System.Collections.Generic.List<Agilent.LCDrivers.Sampler.Serializer.SupportedSyringeType> c_list = ((System.Collections.Generic.List<Agilent.LCDrivers.Sampler.Serializer.SupportedSyringeType>)(o.SupportedSyringe));
                    // Eighteen slots follow the member order of Write17_Item, with slot 15 left
                    // unused for the syringe list.
                    bool[] paramsRead = new bool[18];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        // A self-closing section returns every flag as constructed and an empty
                        // syringe list.
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations120 = 0;
                    int readerCount120 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id77_SamplerDeviceType) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // Read13_SamplerDeviceTypeEnum accepts five exact names; anything
                                // else throws.
                                o.SamplerDeviceType = this.Read13_SamplerDeviceTypeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id78_Item) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // A value such as yes, or True with a capital letter, throws a
                                // FormatException.
                                o.IsExternalContactsBoardSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if ((!paramsRead[2] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id79_IsThermostatSupported) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.IsThermostatSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if ((!paramsRead[3] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id80_IsLoopCapillarySupported) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.IsLoopCapillarySupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if ((!paramsRead[4] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id81_IsRinseValveSupported) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.IsRinseValveSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if ((!paramsRead[5] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id82_Item) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.IsDrawPositionDetectionSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if ((!paramsRead[6] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id83_Item) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.IsSampleFlushOutFactoreSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if ((!paramsRead[7] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id84_Item) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.IsValveToBypassAfterInjectionSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if ((!paramsRead[8] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id85_IsCompleteLoopFillingSupported) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.IsCompleteLoopFillingSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if ((!paramsRead[9] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id86_IsPlugModeSupported) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.IsPlugModeSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if ((!paramsRead[10] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id87_IsWorkingLoopSupported) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.IsWorkingLoopSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if ((!paramsRead[11] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id88_IsExternalTraySupported) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.IsExternalTraySupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if ((!paramsRead[12] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id89_Item) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.IsSyringeTagPresentQuerySupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if ((!paramsRead[13] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id90_IsFlexCubeExtensionSupported) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.IsFlexCubeExtensionSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else if ((!paramsRead[14] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id91_TrayIlluminationSupport) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // Read14_TrayIlluminationSupportEnum accepts three exact names;
                                // anything else throws.
                                o.TrayIlluminationSupport = this.Read14_TrayIlluminationSupportEnum(Reader.ReadElementString());
                                paramsRead[14] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id92_SupportedSyringe) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((c_list == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    // Syringes are added in document order. checkType true means
                                    // an xsi:type naming some other type throws.
                                    c_list.Add(this.Read15_SupportedSyringeType(false, true));
                                }
                            }
                            else if ((!paramsRead[16] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id93_Item) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // This flag uses slot 16; it may come before or after the syringe
                                // list in the input.
                                o.IsInjectionValvePositionSelectionAfterPowerOnSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[16] = true;
                            }
                            else if ((!paramsRead[17] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id94_SupportedMobileFeatures) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // SupportedMobileFeatures is read once through Read16; a second
                                // one is reported as unknown.
                                o.SupportedMobileFeatures = this.Read16_SupportedMobileFeaturesType(false, true);
                                paramsRead[17] = true;
                            }
                            else {
                                UnknownNode(((object)(o)), @":SamplerDeviceType, :IsExternalContactsBoardSupported, :IsThermostatSupported, :IsLoopCapillarySupported, :IsRinseValveSupported, :IsDrawPositionDetectionSupported, :IsSampleFlushOutFactoreSupported, :IsValveToBypassAfterInjectionSupported, :IsCompleteLoopFillingSupported, :IsPlugModeSupported, :IsWorkingLoopSupported, :IsExternalTraySupported, :IsSyringeTagPresentQuerySupported, :IsFlexCubeExtensionSupported, :TrayIlluminationSupport, :SupportedSyringe, :IsInjectionValvePositionSelectionAfterPowerOnSupported, :SupportedMobileFeatures");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":SamplerDeviceType, :IsExternalContactsBoardSupported, :IsThermostatSupported, :IsLoopCapillarySupported, :IsRinseValveSupported, :IsDrawPositionDetectionSupported, :IsSampleFlushOutFactoreSupported, :IsValveToBypassAfterInjectionSupported, :IsCompleteLoopFillingSupported, :IsPlugModeSupported, :IsWorkingLoopSupported, :IsExternalTraySupported, :IsSyringeTagPresentQuerySupported, :IsFlexCubeExtensionSupported, :TrayIlluminationSupport, :SupportedSyringe, :IsInjectionValvePositionSelectionAfterPowerOnSupported, :SupportedMobileFeatures");
                        }
                        this.Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations120, ref readerCount120);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads SupportedMobileFeatures: IsParkSupported as a boolean and
                /// ParkMinimumFwVersion as a string, each taken once.
                /// </summary>
                private Agilent.LCDrivers.Sampler.Serializer.SupportedMobileFeaturesType Read16_SupportedMobileFeaturesType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (checkType) {
                        if (((xsiType == null) 
                                    || (((object)(xsiType.Name) == (object)(this.id95_SupportedMobileFeaturesType)) 
                                    && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))))
                        {
                        }
                        else {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.Sampler.Serializer.SupportedMobileFeaturesType o;
                    o = new Agilent.LCDrivers.Sampler.Serializer.SupportedMobileFeaturesType();
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // A self-closing section returns both members as constructed.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations121 = 0;
                    int readerCount121 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id96_IsParkSupported) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // ToBoolean accepts true, false, 1 and 0; other text throws and
                                // ends deserialization.
                                o.IsParkSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id97_ParkMinimumFwVersion) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ParkMinimumFwVersion = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode(((object)(o)), @":IsParkSupported, :ParkMinimumFwVersion");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":IsParkSupported, :ParkMinimumFwVersion");
                        }
                        this.Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations121, ref readerCount121);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one syringe. Thirteen single values are each taken once;
                /// SupportedSeatCapillaryVolume repeats, and each element's text is appended as a
                /// double.
                /// </summary>
                private Agilent.LCDrivers.Sampler.Serializer.SupportedSyringeType Read15_SupportedSyringeType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (checkType) {
                        if (((xsiType == null) 
                                    || (((object)(xsiType.Name) == (object)(this.id98_SupportedSyringeType)) 
                                    && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))))
                        {
                        }
                        else {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.Sampler.Serializer.SupportedSyringeType o;
                    o = new Agilent.LCDrivers.Sampler.Serializer.SupportedSyringeType();
                    // The seat volume list is non-null on return, even when the input holds no
                    // such elements.
                    if ((o.SupportedSeatCapillaryVolume == null)) {
                        o.SupportedSeatCapillaryVolume = new System.Collections.Generic.List<double>();
                    }
                    System.Collections.Generic.List<double> c_list = ((System.Collections.Generic.List<double>)(o.SupportedSeatCapillaryVolume));
                    // Slots 0 to 12 guard single values; slot 13 belongs to the list and is never
                    // set.
                    bool[] paramsRead = new bool[14];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // A self-closing syringe returns every value as constructed and an empty seat
                    // volume list.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations122 = 0;
                    int readerCount122 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id99_Volume) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Volume = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id100_MinDrawSpeed) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.MinDrawSpeed = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if ((!paramsRead[2] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id101_MinEjectSpeed) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.MinEjectSpeed = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if ((!paramsRead[3] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id102_MinRinseSpeed) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.MinRinseSpeed = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if ((!paramsRead[4] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id103_MaxDrawSpeed) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.MaxDrawSpeed = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if ((!paramsRead[5] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id104_MaxEjectSpeed) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.MaxEjectSpeed = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if ((!paramsRead[6] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id105_MaxRinseSpeed) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.MaxRinseSpeed = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if ((!paramsRead[7] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id106_DefaultDrawSpeed) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.DefaultDrawSpeed = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if ((!paramsRead[8] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id107_DefaultEjectSpeed) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.DefaultEjectSpeed = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if ((!paramsRead[9] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id108_DefaultRinseSpeed) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.DefaultRinseSpeed = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if ((!paramsRead[10] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id109_DefaultLoopVolume) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.DefaultLoopVolume = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if ((!paramsRead[11] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id110_DefaultSeatVolume) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.DefaultSeatVolume = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if ((!paramsRead[12] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id111_IsSeatVolumeContinuous) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // IsSeatVolumeContinuous is the only boolean among the syringe
                                // members.
                                o.IsSeatVolumeContinuous = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if ((((object)(this.Reader.LocalName) == (object)(this.id112_SupportedSeatCapillaryVolume) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)) 
                                        && (c_list != null))) {
                                // Values keep document order: elements 0.5 then 1.0 give a list of
                                // 0.5 followed by 1.0.
                                c_list.Add(System.Xml.XmlConvert.ToDouble(Reader.ReadElementString()));
                            }
                            else {
                                UnknownNode(((object)(o)), @":Volume, :MinDrawSpeed, :MinEjectSpeed, :MinRinseSpeed, :MaxDrawSpeed, :MaxEjectSpeed, :MaxRinseSpeed, :DefaultDrawSpeed, :DefaultEjectSpeed, :DefaultRinseSpeed, :DefaultLoopVolume, :DefaultSeatVolume, :IsSeatVolumeContinuous, :SupportedSeatCapillaryVolume");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":Volume, :MinDrawSpeed, :MinEjectSpeed, :MinRinseSpeed, :MaxDrawSpeed, :MaxEjectSpeed, :MaxRinseSpeed, :DefaultDrawSpeed, :DefaultEjectSpeed, :DefaultRinseSpeed, :DefaultLoopVolume, :DefaultSeatVolume, :IsSeatVolumeContinuous, :SupportedSeatCapillaryVolume");
                        }
                        this.Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations122, ref readerCount122);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Maps Always, SerialNumberDependent and Never back to their members; other text
                /// throws.
                /// </summary>
                private Agilent.LCDrivers.Sampler.Serializer.TrayIlluminationSupportEnum Read14_TrayIlluminationSupportEnum(string s) {
                    switch (s) {
                        case @"Always":
                            return Agilent.LCDrivers.Sampler.Serializer.TrayIlluminationSupportEnum.Always;
                        case @"SerialNumberDependent":
                            return Agilent.LCDrivers.Sampler.Serializer.TrayIlluminationSupportEnum.SerialNumberDependent;
                        case @"Never":
                            return Agilent.LCDrivers.Sampler.Serializer.TrayIlluminationSupportEnum.Never;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Sampler.Serializer.TrayIlluminationSupportEnum));
                }
                
                /// <summary>
                /// Maps the five sampler device type names back to their members; other text,
                /// including case variants, throws.
                /// </summary>
                private Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum Read13_SamplerDeviceTypeEnum(string s) {
                    switch (s) {
                        case @"Als":
                            return Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum.Als;
                        case @"MicroAls":
                            return Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum.MicroAls;
                        case @"HipAls":
                            return Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum.HipAls;
                        case @"MicroHipAls":
                            return Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum.MicroHipAls;
                        case @"DualLoopHipAls":
                            return Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum.DualLoopHipAls;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Sampler.Serializer.SamplerDeviceTypeEnum));
                }
                
                /// <summary>
                /// Maps the two device series names back to their members; other text throws.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum Read11_DeviceSeriesEnum(string s) {
                    switch (s) {
                        case @"LC11001200":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC11001200;
                        case @"LC1120":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC1120;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum));
                }
                
                /// <summary>
                /// Maps the three firmware platform names back to their members; other text throws.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum Read10_FirmwarePlatformEnum(string s) {
                    switch (s) {
                        case @"Unknown":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Unknown;
                        case @"Leonardo":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Leonardo;
                        case @"Nucleus":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Nucleus;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum));
                }
                
                /// <summary>
                /// Reads an LCDeviceCapabilityBaseType. An xsi:type of SamplerDeviceCapabilityType
                /// switches to Read20 before any object is built. Eleven slots cover the base
                /// members plus FirmwarePlatform, MinimumRequiredFirmwareRevision and DeviceSeries.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType Read12_LCDeviceCapabilityBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (checkType) {
                        if (((xsiType == null) 
                                    || (((object)(xsiType.Name) == (object)(this.id24_LCDeviceCapabilityBaseType)) 
                                    && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))))
                        {
                        }
                        else if ((((object)(xsiType.Name) == (object)(this.id25_SamplerDeviceCapabilityType)) 
                                    && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))) {
                            // Mirrors the dispatch in Write12, so a sampler capability written
                            // through Write12 is read back as a sampler capability.
                            return this.Read20_SamplerDeviceCapabilityType(isNullable, false);
                        }
                        else {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType o;
                    o = new Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType();
                    // The four trace lists are non-null on return, as in the other capability
                    // readers.
                    if ((o.ChromTraces == null)) {
                        o.ChromTraces = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> c_list = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.ChromTraces));
                    if ((o.AuxTraces == null)) {
                        o.AuxTraces = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> c_list_0 = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.AuxTraces));
                    if ((o.MonitorTraces == null)) {
                        o.MonitorTraces = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> c_list_1 = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.MonitorTraces));
                    if ((o.ExpectedTraces == null)) {
                        o.ExpectedTraces = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    }
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> c_list_2 = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)(o.ExpectedTraces));
                    bool[] paramsRead = new bool[11];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // A self-closing element returns empty trace lists and the LC members as
                    // constructed.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations123 = 0;
                    int readerCount123 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id11_ModuleType) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if ((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id26_XMLResources) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.XMLResources = this.Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id27_ChromTraces) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((c_list == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    c_list.Add(this.Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id28_AuxTraces) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((c_list_0 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    c_list_0.Add(this.Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id29_MonitorTraces) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((c_list_1 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    c_list_1.Add(this.Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id30_ExpectedTraces) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((c_list_2 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    c_list_2.Add(this.Read8_ExpectedTracesProperties(false, true));
                                }
                            }
                            else if ((!paramsRead[6] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id31_ModuleShortName) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ModuleShortName = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if ((!paramsRead[7] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id32_MaxTimeTableEntries) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if ((!paramsRead[8] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id65_FirmwarePlatform) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // FirmwarePlatform text goes through Read10_FirmwarePlatformEnum;
                                // unknown text throws.
                                o.FirmwarePlatform = this.Read10_FirmwarePlatformEnum(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if ((!paramsRead[9] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id66_Item) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.MinimumRequiredFirmwareRevision = Reader.ReadElementString();
                                paramsRead[9] = true;
                            }
                            else if ((!paramsRead[10] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id67_DeviceSeries) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // DeviceSeries text goes through Read11_DeviceSeriesEnum; unknown
                                // text throws.
                                o.DeviceSeries = this.Read11_DeviceSeriesEnum(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else {
                                UnknownNode(((object)(o)), @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries");
                        }
                        this.Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations123, ref readerCount123);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// The base class declares this method abstract. This reader registers no
                /// callbacks, so the body is empty.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Adds every element, attribute and type name this reader tests to the reader's
                /// name table and keeps the returned instances. The base class calls it when it
                /// attaches to an XmlReader, before any ReadN method runs. Every name check
                /// compares against these instances by reference, so a name not added here would
                /// never match.
                /// </summary>
                protected override void InitIDs() {
                    this.id109_DefaultLoopVolume = Reader.NameTable.Add(@"DefaultLoopVolume");
                    this.id29_MonitorTraces = Reader.NameTable.Add(@"MonitorTraces");
                    this.id72_PretreatmentDefault = Reader.NameTable.Add(@"PretreatmentDefault");
                    this.id112_SupportedSeatCapillaryVolume = Reader.NameTable.Add(@"SupportedSeatCapillaryVolume");
                    this.id107_DefaultEjectSpeed = Reader.NameTable.Add(@"DefaultEjectSpeed");
                    this.id67_DeviceSeries = Reader.NameTable.Add(@"DeviceSeries");
                    this.id8_DefaultUnits = Reader.NameTable.Add(@"DefaultUnits");
                    this.id42_SpectrumProperties = Reader.NameTable.Add(@"SpectrumProperties");
                    this.id56_MethodLower = Reader.NameTable.Add(@"MethodLower");
                    this.id10_UnitDefinition = Reader.NameTable.Add(@"UnitDefinition");
                    this.id90_IsFlexCubeExtensionSupported = Reader.NameTable.Add(@"IsFlexCubeExtensionSupported");
                    this.id79_IsThermostatSupported = Reader.NameTable.Add(@"IsThermostatSupported");
                    this.id70_InstalledWellplatesResources = Reader.NameTable.Add(@"InstalledWellplatesResources");
                    this.id35_TTEntryProperty = Reader.NameTable.Add(@"TTEntryProperty");
                    this.id21_FirmwareFormatString = Reader.NameTable.Add(@"FirmwareFormatString");
                    this.id44_TraceType = Reader.NameTable.Add(@"TraceType");
                    this.id111_IsSeatVolumeContinuous = Reader.NameTable.Add(@"IsSeatVolumeContinuous");
                    this.id22_UnitDictionaryType = Reader.NameTable.Add(@"UnitDictionaryType");
                    this.id53_SpectrumType = Reader.NameTable.Add(@"SpectrumType");
                    this.id102_MinRinseSpeed = Reader.NameTable.Add(@"MinRinseSpeed");
                    this.id37_TraceRampType = Reader.NameTable.Add(@"TraceRampType");
                    this.id45_DetectorName = Reader.NameTable.Add(@"DetectorName");
                    this.id13_Type = Reader.NameTable.Add(@"Type");
                    this.id73_PretreatmentLower = Reader.NameTable.Add(@"PretreatmentLower");
                    this.id65_FirmwarePlatform = Reader.NameTable.Add(@"FirmwarePlatform");
                    this.id91_TrayIlluminationSupport = Reader.NameTable.Add(@"TrayIlluminationSupport");
                    this.id17_UnitDescriptionType = Reader.NameTable.Add(@"UnitDescriptionType");
                    this.id11_ModuleType = Reader.NameTable.Add(@"ModuleType");
                    this.id4_DeviceCapability = Reader.NameTable.Add(@"DeviceCapability");
                    this.id38_TraceName = Reader.NameTable.Add(@"TraceName");
                    this.id62_StatusDriverItems = Reader.NameTable.Add(@"StatusDriverItems");
                    this.id25_SamplerDeviceCapabilityType = Reader.NameTable.Add(@"SamplerDeviceCapabilityType");
                    this.id104_MaxEjectSpeed = Reader.NameTable.Add(@"MaxEjectSpeed");
                    this.id77_SamplerDeviceType = Reader.NameTable.Add(@"SamplerDeviceType");
                    this.id80_IsLoopCapillarySupported = Reader.NameTable.Add(@"IsLoopCapillarySupported");
                    this.id36_MethodProperty_Home = Reader.NameTable.Add(@"MethodProperty_Home");
                    this.id83_Item = Reader.NameTable.Add(@"IsSampleFlushOutFactoreSupported");
                    this.id94_SupportedMobileFeatures = Reader.NameTable.Add(@"SupportedMobileFeatures");
                    // Adds the namespace text that every name check pairs with a local name.
                    // Keeping the table's own instance is what lets the NamespaceURI comparisons
                    // succeed by reference.
                    this.id2_Item = Reader.NameTable.Add(@"");
                    this.id23_DeviceCapabilityBaseType = Reader.NameTable.Add(@"DeviceCapabilityBaseType");
                    this.id75_PretreatmentDriverItems = Reader.NameTable.Add(@"PretreatmentDriverItems");
                    this.id51_X2AxisUnit = Reader.NameTable.Add(@"X2AxisUnit");
                    this.id27_ChromTraces = Reader.NameTable.Add(@"ChromTraces");
                    this.id85_IsCompleteLoopFillingSupported = Reader.NameTable.Add(@"IsCompleteLoopFillingSupported");
                    this.id108_DefaultRinseSpeed = Reader.NameTable.Add(@"DefaultRinseSpeed");
                    this.id84_Item = Reader.NameTable.Add(@"IsValveToBypassAfterInjectionSupported");
                    this.id43_RawdataChannel = Reader.NameTable.Add(@"RawdataChannel");
                    this.id69_PretreatmentResources = Reader.NameTable.Add(@"PretreatmentResources");
                    this.id55_MethodDefault = Reader.NameTable.Add(@"MethodDefault");
                    this.id96_IsParkSupported = Reader.NameTable.Add(@"IsParkSupported");
                    this.id32_MaxTimeTableEntries = Reader.NameTable.Add(@"MaxTimeTableEntries");
                    this.id24_LCDeviceCapabilityBaseType = Reader.NameTable.Add(@"LCDeviceCapabilityBaseType");
                    this.id15_BaseUnit = Reader.NameTable.Add(@"BaseUnit");
                    this.id82_Item = Reader.NameTable.Add(@"IsDrawPositionDetectionSupported");
                    this.id7_DeviceUnitsType = Reader.NameTable.Add(@"DeviceUnitsType");
                    this.id28_AuxTraces = Reader.NameTable.Add(@"AuxTraces");
                    this.id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    this.id98_SupportedSyringeType = Reader.NameTable.Add(@"SupportedSyringeType");
                    this.id58_ConfigDefault = Reader.NameTable.Add(@"ConfigDefault");
                    this.id103_MaxDrawSpeed = Reader.NameTable.Add(@"MaxDrawSpeed");
                    this.id39_YAxisUnit = Reader.NameTable.Add(@"YAxisUnit");
                    this.id18_Unit = Reader.NameTable.Add(@"Unit");
                    this.id48_SignalIndex = Reader.NameTable.Add(@"SignalIndex");
                    this.id60_ConfigDriverItems = Reader.NameTable.Add(@"ConfigDriverItems");
                    this.id31_ModuleShortName = Reader.NameTable.Add(@"ModuleShortName");
                    this.id95_SupportedMobileFeaturesType = Reader.NameTable.Add(@"SupportedMobileFeaturesType");
                    this.id57_MethodUpper = Reader.NameTable.Add(@"MethodUpper");
                    this.id50_XAxisMultiplier = Reader.NameTable.Add(@"XAxisMultiplier");
                    this.id59_StatusDefault = Reader.NameTable.Add(@"StatusDefault");
                    this.id106_DefaultDrawSpeed = Reader.NameTable.Add(@"DefaultDrawSpeed");
                    this.id89_Item = Reader.NameTable.Add(@"IsSyringeTagPresentQuerySupported");
                    this.id47_SampleInterval = Reader.NameTable.Add(@"SampleInterval");
                    this.id34_TTEntryType = Reader.NameTable.Add(@"TTEntryType");
                    this.id63_DiagDriverItems = Reader.NameTable.Add(@"DiagDriverItems");
                    this.id30_ExpectedTraces = Reader.NameTable.Add(@"ExpectedTraces");
                    this.id46_CollectTrace = Reader.NameTable.Add(@"CollectTrace");
                    this.id54_XMLResourcesType = Reader.NameTable.Add(@"XMLResourcesType");
                    this.id26_XMLResources = Reader.NameTable.Add(@"XMLResources");
                    this.id110_DefaultSeatVolume = Reader.NameTable.Add(@"DefaultSeatVolume");
                    this.id6_EMFEvents = Reader.NameTable.Add(@"EMFEvents");
                    this.id92_SupportedSyringe = Reader.NameTable.Add(@"SupportedSyringe");
                    this.id52_X2AxisMultiplier = Reader.NameTable.Add(@"X2AxisMultiplier");
                    this.id66_Item = Reader.NameTable.Add(@"MinimumRequiredFirmwareRevision");
                    this.id100_MinDrawSpeed = Reader.NameTable.Add(@"MinDrawSpeed");
                    this.id78_Item = Reader.NameTable.Add(@"IsExternalContactsBoardSupported");
                    this.id87_IsWorkingLoopSupported = Reader.NameTable.Add(@"IsWorkingLoopSupported");
                    this.id9_ModuleUnits = Reader.NameTable.Add(@"ModuleUnits");
                    this.id40_YAxisMultiplier = Reader.NameTable.Add(@"YAxisMultiplier");
                    this.id71_InstalledWellplatesDriverItems = Reader.NameTable.Add(@"InstalledWellplatesDriverItems");
                    this.id12_UnitDefinitionType = Reader.NameTable.Add(@"UnitDefinitionType");
                    this.id16_ConversionUnits = Reader.NameTable.Add(@"ConversionUnits");
                    this.id68_SupportedSamplerCapabilities = Reader.NameTable.Add(@"SupportedSamplerCapabilities");
                    this.id76_Item = Reader.NameTable.Add(@"SupportedSamplerCapabilitiesType");
                    this.id74_PretreatmentUpper = Reader.NameTable.Add(@"PretreatmentUpper");
                    this.id105_MaxRinseSpeed = Reader.NameTable.Add(@"MaxRinseSpeed");
                    this.id33_ExpectedTracesProperties = Reader.NameTable.Add(@"ExpectedTracesProperties");
                    this.id5_DeviceUnits = Reader.NameTable.Add(@"DeviceUnits");
                    this.id41_SignalProperties = Reader.NameTable.Add(@"SignalProperties");
                    this.id81_IsRinseValveSupported = Reader.NameTable.Add(@"IsRinseValveSupported");
                    this.id101_MinEjectSpeed = Reader.NameTable.Add(@"MinEjectSpeed");
                    this.id64_MethodDriverItems = Reader.NameTable.Add(@"MethodDriverItems");
                    this.id99_Volume = Reader.NameTable.Add(@"Volume");
                    this.id49_XAxisUnit = Reader.NameTable.Add(@"XAxisUnit");
                    this.id20_MaskString = Reader.NameTable.Add(@"MaskString");
                    this.id88_IsExternalTraySupported = Reader.NameTable.Add(@"IsExternalTraySupported");
                    this.id14_PropertyName = Reader.NameTable.Add(@"PropertyName");
                    this.id19_FormatString = Reader.NameTable.Add(@"FormatString");
                    this.id86_IsPlugModeSupported = Reader.NameTable.Add(@"IsPlugModeSupported");
                    this.id93_Item = Reader.NameTable.Add(@"IsInjectionValvePositionSelectionAfterPowerOnSupported");
                    this.id61_DeviceCapabilityDriverItems = Reader.NameTable.Add(@"DeviceCapabilityDriverItems");
                    // The root element name, also accepted as the root's xsi:type in Read27.
                    this.id1_LCCapabilitiesBaseType = Reader.NameTable.Add(@"LCCapabilitiesBaseType");
                    this.id97_ParkMinimumFwVersion = Reader.NameTable.Add(@"ParkMinimumFwVersion");
                }
            }
            
            /// <summary>
            /// Abstract base that tells XmlSerializer which reader and writer to use. Each
            /// Serialize or Deserialize call on a derived serializer gets new instances from these
            /// two factories, so no reader or writer state is shared between calls.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                /// <summary>
                /// Creates the reader whose Read28 method Deserialize calls.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new SamplerDeviceCapabilitiesSerializer.Content.XmlSerializationReaderLCCapabilitiesBaseType();
                }
                
                /// <summary>
                /// Creates the writer whose Write28 method Serialize calls.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new SamplerDeviceCapabilitiesSerializer.Content.XmlSerializationWriterLCCapabilitiesBaseType();
                }
            }
            
            /// <summary>
            /// Serializer for the LCCapabilitiesBaseType root, returned by Create and by the
            /// contract below. The casts in Serialize and Deserialize hold because the inherited
            /// factories create exactly these writer and reader types.
            /// </summary>
            public sealed class LCCapabilitiesBaseTypeSerializer : SamplerDeviceCapabilitiesSerializer.Content.XmlSerializer1 {
                
                /// <summary>
                /// Checks only the root element's name and namespace. It does not look at content,
                /// so a root with bad children passes here and fails later in Deserialize.
                /// </summary>
                public override bool CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"LCCapabilitiesBaseType", @"");
                }
                
                /// <summary>
                /// Called by XmlSerializer.Serialize with the writer from CreateWriter. It passes
                /// the caller's object to Write28, which handles null and the cast to
                /// LCCapabilitiesBaseType.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((SamplerDeviceCapabilitiesSerializer.Content.XmlSerializationWriterLCCapabilitiesBaseType)(writer)).Write28_LCCapabilitiesBaseType(objectToSerialize);
                }
                
                /// <summary>
                /// Called by XmlSerializer.Deserialize with the reader from CreateReader, after
                /// InitIDs has run. It returns null for a nil root or for input with no root
                /// element.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((SamplerDeviceCapabilitiesSerializer.Content.XmlSerializationReaderLCCapabilitiesBaseType)(reader)).Read28_LCCapabilitiesBaseType();
                }
            }
            
            /// <summary>
            /// Describes this serializer set to XmlSerializer's type lookup: which type it handles,
            /// the names of the read and write methods for it, and a ready serializer instance, all
            /// under one type key.
            /// </summary>
            public class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation {
                
                /// <summary>
                /// Cache behind ReadMethods, filled on first access and kept afterwards.
                /// </summary>
                private System.Collections.Hashtable readMethods;
                
                /// <summary>
                /// Cache behind WriteMethods, filled on first access and kept afterwards.
                /// </summary>
                private System.Collections.Hashtable writeMethods;
                
                /// <summary>
                /// Cache behind TypedSerializers, holding one serializer instance once filled.
                /// </summary>
                private System.Collections.Hashtable typedSerializers;
                
                /// <summary>
                /// Each access returns a new reader, so readers are never shared.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new SamplerDeviceCapabilitiesSerializer.Content.XmlSerializationReaderLCCapabilitiesBaseType();
                    }
                }
                
                /// <summary>
                /// Each access returns a new writer, for the same reason as Reader.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new SamplerDeviceCapabilitiesSerializer.Content.XmlSerializationWriterLCCapabilitiesBaseType();
                    }
                }
                
                /// <summary>
                /// Maps the type key, the LCCapabilitiesBaseType full name followed by two colons,
                /// to the name of the top-level read method.
                /// </summary>
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if ((this.readMethods == null)) {
                            // The table is filled in a local and stored only if the field is still
                            // null, so the field never refers to a partly filled table and a table
                            // stored earlier is kept.
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::"] = @"Read28_LCCapabilitiesBaseType";
                            if ((this.readMethods == null)) {
                                this.readMethods = _tmp;
                            }
                        }
                        return this.readMethods;
                    }
                }
                
                /// <summary>
                /// Maps the same type key to the name of the top-level write method,
                /// Write28_LCCapabilitiesBaseType.
                /// </summary>
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if ((this.writeMethods == null)) {
                            // Same fill-then-store sequence as ReadMethods.
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::"] = @"Write28_LCCapabilitiesBaseType";
                            if ((this.writeMethods == null)) {
                                this.writeMethods = _tmp;
                            }
                        }
                        return this.writeMethods;
                    }
                }
                
                /// <summary>
                /// Holds one serializer instance under the type key, so lookups through the
                /// contract reuse it instead of creating a new one.
                /// </summary>
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((this.typedSerializers == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Hashtable.Add throws on a duplicate key, but the table is new here
                            // and gets a single entry.
                            _tmp.Add(@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::", new SamplerDeviceCapabilitiesSerializer.Content.LCCapabilitiesBaseTypeSerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// Exact type comparison: a subclass of LCCapabilitiesBaseType is not reported as
                /// serializable, which matches the exact-type check in Write27.
                /// </summary>
                public override bool CanSerialize(System.Type type) {
                    if ((type == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for the one supported type and null for every other
                /// type, so callers must handle null.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType))) {
                        return new SamplerDeviceCapabilitiesSerializer.Content.LCCapabilitiesBaseTypeSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
