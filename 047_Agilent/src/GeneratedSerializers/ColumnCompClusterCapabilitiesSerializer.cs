/*
 * Converts an LCCapabilitiesBaseType object graph to XML and back for XmlSerializer. The writer
 * class walks the graph depth-first with one private method per type. When a list entry's runtime
 * type is a known subclass, the writer hands it to that subclass's method and marks the element
 * with xsi:type. The reader class mirrors this: it builds one object per element, picks a subclass
 * reader from the xsi:type it finds, and matches child names by reference against strings that
 * InitIDs interns in the reader's name table, so InitIDs must run on that same reader first.
 * XmlSerializer1, LCCapabilitiesBaseTypeSerializer and XmlSerializerContract connect the two
 * classes to XmlSerializer, and Create is the public way in.
 */
#pragma warning disable 1591

namespace GeneratedSerializers {
    
    
    /// <summary>
    /// Public holder whose only public member is Create. The reader, writer and glue classes sit
    /// inside the private Content class. They are declared public, but the private enclosing class
    /// means code outside this holder can reach them only through the XmlSerializer that Create
    /// returns.
    /// </summary>
    public static class ColumnCompClusterCapabilitiesSerializer {
        /// <summary>
        /// Each call returns a new LCCapabilitiesBaseTypeSerializer typed as plain XmlSerializer.
        /// Its Serialize and Deserialize go through XmlSerializer1's CreateWriter and CreateReader,
        /// so each operation gets a fresh writer or reader. The root type is
        /// LCCapabilitiesBaseType. ColumnCompClusterCapability objects are written and read as
        /// entries of the root's DeviceCapability list, distinguished by their xsi:type.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new Content.LCCapabilitiesBaseTypeSerializer();
        }

        /// <summary>
        /// Groups the writer, reader, serializer and contract classes. Because this class is
        /// private, the public modifiers on the nested classes do not make them visible outside
        /// ColumnCompClusterCapabilitiesSerializer.
        /// </summary>
        private static class Content {
            /// <summary>
            /// Writes the object graph as XML. Each private WriteNN method handles one type and
            /// receives five things: the element name n, the namespace ns, the object, isNullable,
            /// and needType. isNullable decides whether a null object becomes an xsi:nil element or
            /// is left out. needType decides whether to emit xsi:type and skip the exact
            /// runtime-type check. The enum helpers return text instead of writing, and their
            /// callers put that text into an element.
            /// </summary>
            public class XmlSerializationWriterLCCapabilitiesBaseType : System.Xml.Serialization.XmlSerializationWriter {
                /// <summary>
                /// Top-level entry that LCCapabilitiesBaseTypeSerializer.Serialize calls. It
                /// accepts object because that is what the override receives. A value of an
                /// unrelated type fails the cast with InvalidCastException. An instance of a class
                /// derived from LCCapabilitiesBaseType passes the cast but is then rejected by
                /// Write23's exact-type check.
                /// </summary>
                public void Write24_LCCapabilitiesBaseType(object o) {
                    this.WriteStartDocument();
                    // A null root is still written as an element, carrying the xsi:nil marker,
                    // rather than producing an empty document. Read23 is called with isNullable
                    // true at the root, so reading such a document returns null instead of an
                    // object.
                    if ((o == null)) {
                        this.WriteNullTagLiteral(@"LCCapabilitiesBaseType", @"");
                        return;
                    }
                    this.TopLevelElement();
                    // isNullable is true only for this root call. Every nested call below passes
                    // false, so a null child is left out entirely instead of being written as a
                    // nil element. needType false makes Write23 insist that o is exactly an
                    // LCCapabilitiesBaseType.
                    this.Write23_LCCapabilitiesBaseType(@"LCCapabilitiesBaseType", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)(o)), true, false);
                }
                
                /// <summary>
                /// Writes one LCCapabilitiesBaseType element in this order: the schemaVersion
                /// attribute, every DeviceCapability entry, the DeviceUnits element, then every
                /// EMFEvents number. Read23 accepts these children in any order and keeps the first
                /// DeviceUnits it meets. The fixed order is what this writer produces, not
                /// something the reader demands.
                /// </summary>
                private void Write23_LCCapabilitiesBaseType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o, bool isNullable, bool needType) {
                    // With isNullable false, a null object produces no output, so the element
                    // simply does not appear in the parent. With isNullable true, a nil element
                    // carrying the caller's name is written instead and nothing else follows.
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // Without a requested type tag, the runtime type must be exactly
                    // LCCapabilitiesBaseType. This method has no subclass branch, so an instance
                    // of a derived class throws here rather than being written with only its base
                    // members.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    // Opens the element. Attributes must come next, before any child content,
                    // because an XmlWriter cannot add attributes to a start tag once content has
                    // been written inside it.
                    this.WriteStartElement(n, ns, o, false, null);
                    // Every shown caller passes needType false here. This branch would only add
                    // the LCCapabilitiesBaseType type tag if some base-type writer began
                    // forwarding to this method.
                    if (needType) {
                        this.WriteXsiType(@"LCCapabilitiesBaseType", @"");
                    }
                    // schemaVersion is the one attribute of the root, which is why it is written
                    // before any child element. Read23 finds it while scanning attributes and
                    // records it in slot 2 of its paramsRead array, so only the first value
                    // counts.
                    this.WriteAttribute(@"schemaVersion", @"", o.@schemaVersion);
                    // A null list and an empty list both write nothing. Read23 always starts from
                    // an empty list, so both cases come back as an empty list, never null. Each
                    // entry goes to Write9 with needType false, which makes Write9 pick the writer
                    // matching the entry's exact runtime type.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> a9 = o.@DeviceCapability;
                    if ((a9 != null)) {
                        for (int ia9 = 0; (ia9 < a9.Count); ia9 = (ia9 + 1)) {
                            // Every entry is written as an element named DeviceCapability,
                            // whatever its type; only the xsi:type added by Write9's forwarding
                            // tells subclasses apart. Example: a list holding one
                            // DeviceCapabilityBaseType and one ColumnCompClusterCapability gives
                            // two DeviceCapability elements, and only the second carries xsi:type
                            // ColumnCompClusterCapability.
                            this.Write9_DeviceCapabilityBaseType(@"DeviceCapability", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(a9[ia9])), false, false);
                        }
                    }
                    // Single optional child. A null DeviceUnits writes nothing because isNullable
                    // is false. Read23 then never assigns the property, so after a round trip it
                    // keeps whatever a new LCCapabilitiesBaseType starts with.
                    this.Write21_DeviceUnitsType(@"DeviceUnits", @"", o.@DeviceUnits, false, false);
                    // The integers are written as repeated flat elements with no wrapper, one
                    // EMFEvents element per number. For example, the list [3, 7] produces two
                    // sibling EMFEvents elements with texts 3 and 7, and Read23 appends them back
                    // in document order.
                    global::System.Collections.Generic.List<int> aa = o.@EMFEvents;
                    if ((aa != null)) {
                        for (int iaa = 0; (iaa < aa.Count); iaa = (iaa + 1)) {
                            // XmlConvert formats the int without regard to the current culture, so
                            // -12 is written as -12 on every machine, which is exactly what
                            // XmlConvert.ToInt32 in Read23 expects.
                            this.WriteElementStringRaw(@"EMFEvents", @"", System.Xml.XmlConvert.ToString(aa[iaa]));
                        }
                    }
                    // Closes the element opened above. Each WriteNN method that opens an element
                    // closes it exactly once, which keeps the XmlWriter's nesting balanced across
                    // the recursive calls.
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a DeviceUnitsType: one DefaultUnits child, then one ModuleUnits element
                /// per list entry. It is reached only from Write23 with isNullable and needType
                /// both false, so a null object is dropped and any derived runtime type throws.
                /// </summary>
                private void Write21_DeviceUnitsType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(@"DeviceUnitsType", @"");
                    }
                    // DefaultUnits has the UnitDictionaryType shape, which Write19 writes as a run
                    // of UnitDefinition elements followed by one ModuleType string.
                    this.Write19_UnitDictionaryType(@"DefaultUnits", @"", o.@DefaultUnits, false, false);
                    // ModuleUnits entries have the same two-part layout as DefaultUnits but a
                    // separate type, DeviceUnitsTypeModuleUnits, written by Write20. A null list
                    // and an empty list both write nothing, and Read21 turns either into an empty
                    // list.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> a1 = o.@ModuleUnits;
                    if ((a1 != null)) {
                        for (int ia1 = 0; (ia1 < a1.Count); ia1 = (ia1 + 1)) {
                            this.Write20_DeviceUnitsTypeModuleUnits(@"ModuleUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits)(a1[ia1])), false, false);
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one ModuleUnits entry: its UnitDefinition list, then the ModuleType
                /// string. The element layout is the same as Write19's even though the types
                /// differ, so a change to one layout usually needs the matching change in Write19,
                /// Read19 and Read20.
                /// </summary>
                private void Write20_DeviceUnitsTypeModuleUnits(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(null, @"");
                    }
                    // Each definition is written through Write18 under the name UnitDefinition.
                    // List order becomes document order, and the reader appends entries in
                    // document order, so positions survive a round trip.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a5 = o.@UnitDefinition;
                    if ((a5 != null)) {
                        for (int ia5 = 0; (ia5 < a5.Count); ia5 = (ia5 + 1)) {
                            this.Write18_UnitDefinitionType(@"UnitDefinition", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)(a5[ia5])), false, false);
                        }
                    }
                    // ModuleType follows the definitions here. Read20 matches it wherever it
                    // appears among the children and keeps only the first one it meets.
                    this.WriteElementString(@"ModuleType", @"", o.@ModuleType);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one unit definition: the Type and PropertyName strings, the BaseUnit
                /// description, then every ConversionUnits description. BaseUnit and
                /// ConversionUnits hold the same UnitDescriptionType, so both go through Write17
                /// and differ only in the element name passed as n.
                /// </summary>
                private void Write18_UnitDefinitionType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(@"UnitDefinitionType", @"");
                    }
                    // Plain strings are written as text elements. Read18 stores whatever text it
                    // finds for Type and PropertyName without checking it against any list of
                    // allowed values.
                    this.WriteElementString(@"Type", @"", o.@Type);
                    this.WriteElementString(@"PropertyName", @"", o.@PropertyName);
                    // The element name comes from the caller rather than from the type. That is
                    // how one Write17 method produces both the single BaseUnit element and the
                    // repeated ConversionUnits elements.
                    this.Write17_UnitDescriptionType(@"BaseUnit", @"", o.@BaseUnit, false, false);
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> ab = o.@ConversionUnits;
                    if ((ab != null)) {
                        for (int iab = 0; (iab < ab.Count); iab = (iab + 1)) {
                            this.Write17_UnitDescriptionType(@"ConversionUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)(ab[iab])), false, false);
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one unit description: the Unit enum as its text name, then the
                /// FormatString, MaskString and FirmwareFormatString strings. It is called once for
                /// BaseUnit and once for each ConversionUnits entry.
                /// </summary>
                private void Write17_UnitDescriptionType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(@"UnitDescriptionType", @"");
                    }
                    // Write3 turns the enum into text before the element is written. A numeric
                    // value cast into UnitEnum that matches no named member makes Write3 throw,
                    // which stops serialization partway through the document.
                    this.WriteElementString(@"Unit", @"", this.Write3_UnitEnum(o.@Unit));
                    this.WriteElementString(@"FormatString", @"", o.@FormatString);
                    this.WriteElementString(@"MaskString", @"", o.@MaskString);
                    this.WriteElementString(@"FirmwareFormatString", @"", o.@FirmwareFormatString);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each UnitEnum member to its XML text, which is always the member's own
                /// name; for example, Pressure_bar becomes Pressure_bar. Read3 holds the reverse
                /// table. The two must list the same pairs, or a value written here could not be
                /// read back.
                /// </summary>
                private string Write3_UnitEnum(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Undefined:
                            s = @"Undefined";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.NoUnit:
                            s = @"NoUnit";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_h:
                            s = @"Time_h";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_m:
                            s = @"Time_m";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_s:
                            s = @"Time_s";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_ms:
                            s = @"Time_ms";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_mus:
                            s = @"Time_mus";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_mbar:
                            s = @"Pressure_mbar";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_bar:
                            s = @"Pressure_bar";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_psi:
                            s = @"Pressure_psi";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_l:
                            s = @"Volume_l";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_ml:
                            s = @"Volume_ml";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_mul:
                            s = @"Volume_mul";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_ml_min:
                            s = @"Flow_ml_min";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_mul_min:
                            s = @"Flow_mul_min";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.FlowRamp_ml_min2:
                            s = @"FlowRamp_ml_min2";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Percent:
                            s = @"Percent";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Compress_1_bar:
                            s = @"Compress_1_bar";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Temperature_C:
                            s = @"Temperature_C";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Wavelength_nm:
                            s = @"Wavelength_nm";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Absorbance_mAU:
                            s = @"Absorbance_mAU";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Absorbance_AU:
                            s = @"Absorbance_AU";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Luminescence_LU:
                            s = @"Luminescence_LU";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.RefractiveIndex_nRIU:
                            s = @"RefractiveIndex_nRIU";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Counts:
                            s = @"Counts";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_cm:
                            s = @"Length_cm";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_mm:
                            s = @"Length_mm";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_mum:
                            s = @"Length_mum";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_kPa:
                            s = @"Pressure_kPa";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_V:
                            s = @"Voltage_V";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_mV:
                            s = @"Voltage_mV";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_A:
                            s = @"Current_A";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_mA:
                            s = @"Current_mA";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_muA:
                            s = @"Current_muA";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_KV:
                            s = @"Voltage_KV";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Power_W:
                            s = @"Power_W";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Power_mW:
                            s = @"Power_mW";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_MPa:
                            s = @"Pressure_MPa";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Viscosity_cP:
                            s = @"Viscosity_cP";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Molarity_mM:
                            s = @"Molarity_mM";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_nl:
                            s = @"Volume_nl";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_nl_min:
                            s = @"Flow_nl_min";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Angstrom:
                            s = @"Angstrom";
                            break;
                        // Reached only by a numeric value cast into the enum that matches no
                        // member. The exception text carries that number formatted with the
                        // invariant culture, so (UnitEnum)999 is reported as 999 together with the
                        // enum's full type name.
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the UnitDictionaryType used for DefaultUnits: its UnitDefinition list,
                /// then ModuleType. The element layout matches Write20 exactly; the two methods
                /// differ only in the object type they accept.
                /// </summary>
                private void Write19_UnitDictionaryType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(@"UnitDictionaryType", @"");
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a4 = o.@UnitDefinition;
                    if ((a4 != null)) {
                        for (int ia4 = 0; (ia4 < a4.Count); ia4 = (ia4 + 1)) {
                            this.Write18_UnitDefinitionType(@"UnitDefinition", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)(a4[ia4])), false, false);
                        }
                    }
                    this.WriteElementString(@"ModuleType", @"", o.@ModuleType);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one DeviceCapability list entry. With needType false it first checks the
                /// runtime type. The exact base type is written here, while the two known
                /// subclasses are forwarded to their own writers with needType true so they carry
                /// an xsi:type tag. The base layout is ModuleType, XMLResources, the three
                /// SignalProperties lists, ExpectedTraces, ModuleShortName and MaxTimeTableEntries.
                /// </summary>
                private void Write9_DeviceCapabilityBaseType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // Dispatch compares types exactly instead of using is-tests, so each subclass
                    // needs its own branch. A class derived from ColumnCompClusterCapability, for
                    // instance, matches neither branch and throws.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType))) {
                            // Forwarded with needType true. This adds the
                            // LCDeviceCapabilityBaseType type tag and makes Write12 skip its own
                            // runtime-type test. isNullable passes through unchanged, which is
                            // still false when called from Write23.
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType))) {
                                this.Write12_LCDeviceCapabilityBaseType(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)(o)), isNullable, true);
                                return;
                            }
                            // The two tests are exact matches, so their order does not matter.
                            // Write16 writes every inherited member as well as the cluster
                            // members, so nothing here writes the base part separately.
                            if ((t == typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterCapability))) {
                                this.Write16_ColumnCompClusterCapability(n, ns, ((global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterCapability)(o)), isNullable, true);
                                return;
                            }
                            // Any other runtime type stops serialization here before an element is
                            // opened, so no partial DeviceCapability element is left behind by
                            // this method.
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(@"DeviceCapabilityBaseType", @"");
                    }
                    // Base members in a fixed order. Write12 and Write16 repeat exactly this
                    // prefix before adding their own members, so the three layouts must stay in
                    // step with each other and with Read9, Read12 and Read16.
                    this.WriteElementString(@"ModuleType", @"", o.@ModuleType);
                    // A null XMLResources is left out. When present, it becomes a nested element
                    // whose ten string children Write2 writes.
                    this.Write2_XMLResourcesType(@"XMLResources", @"", o.@XMLResources, false, false);
                    // ChromTraces, AuxTraces and MonitorTraces are three lists of the same
                    // SignalProperties type, written by the same Write6 method. Only the element
                    // name tells the reader which list an entry belongs to, so renaming one
                    // element on this side alone would make the reader report those entries as
                    // unknown.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a6 = o.@ChromTraces;
                    if ((a6 != null)) {
                        for (int ia6 = 0; (ia6 < a6.Count); ia6 = (ia6 + 1)) {
                            this.Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a6[ia6])), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a7 = o.@AuxTraces;
                    if ((a7 != null)) {
                        for (int ia7 = 0; (ia7 < a7.Count); ia7 = (ia7 + 1)) {
                            this.Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a7[ia7])), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a8 = o.@MonitorTraces;
                    if ((a8 != null)) {
                        for (int ia8 = 0; (ia8 < a8.Count); ia8 = (ia8 + 1)) {
                            this.Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a8[ia8])), false, false);
                        }
                    }
                    // ExpectedTraces entries have their own type and writer. As with the trace
                    // lists, a null or empty list writes no element, and the reader always gives
                    // back an empty list in that case.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> ac = o.@ExpectedTraces;
                    if ((ac != null)) {
                        for (int iac = 0; (iac < ac.Count); iac = (iac + 1)) {
                            this.Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)(ac[iac])), false, false);
                        }
                    }
                    this.WriteElementString(@"ModuleShortName", @"", o.@ModuleShortName);
                    // MaxTimeTableEntries has no Specified flag, so it is always written, even
                    // when it is 0. XmlConvert produces culture-free digits that the reader's
                    // ToInt32 accepts.
                    this.WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString(o.@MaxTimeTableEntries));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one ExpectedTraces entry: TTEntryType, TTEntryProperty and
                /// MethodProperty_Home as strings, then the ramp type, the trace name, the Y-axis
                /// unit and the Y-axis multiplier. Only the exact ExpectedTracesProperties type is
                /// accepted because there is no subclass branch.
                /// </summary>
                private void Write8_ExpectedTracesProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(@"ExpectedTracesProperties", @"");
                    }
                    this.WriteElementString(@"TTEntryType", @"", o.@TTEntryType);
                    this.WriteElementString(@"TTEntryProperty", @"", o.@TTEntryProperty);
                    this.WriteElementString(@"MethodProperty_Home", @"", o.@MethodProperty_Home);
                    // TraceRampType has two named members, RampUp and StepUp. Write7 throws for
                    // any other numeric value.
                    this.WriteElementString(@"TraceRampType", @"", this.Write7_Item(o.@TraceRampType));
                    this.WriteElementString(@"TraceName", @"", o.@TraceName);
                    // The Y-axis unit goes through the same Write3 table as the unit descriptions,
                    // so every unit field in the document uses one text format.
                    this.WriteElementString(@"YAxisUnit", @"", this.Write3_UnitEnum(o.@YAxisUnit));
                    this.WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((double)(o.@YAxisMultiplier))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Turns the ramp type enum into its XML text, which equals the member name. Read7
                /// is the reverse, so a new enum member needs a case added in both places.
                /// </summary>
                private string Write7_Item(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.RampUp:
                            s = @"RampUp";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.StepUp:
                            s = @"StepUp";
                            break;
                        default:
                            // Same failure path as Write3's default: the numeric value, formatted
                            // with the invariant culture, goes into the exception along with the
                            // enum's type name.
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes one SignalProperties entry for any of the three trace lists.
                /// RawdataChannel, YAxisUnit and YAxisMultiplier are always written, and the two
                /// name strings are always passed to the writer. TraceType, CollectTrace,
                /// SampleInterval and SignalIndex appear only when their Specified flag is true. A
                /// SpectrumProperties instance is forwarded to Write5 instead.
                /// </summary>
                private void Write6_SignalProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // SpectrumProperties is the only subclass handled. It is forwarded with
                    // needType true, so the entry carries xsi:type SpectrumProperties and Read6
                    // can hand it to Read5 when reading.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties))) {
                            if ((t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties))) {
                                this.Write5_SpectrumProperties(n, ns, ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)(o)), isNullable, true);
                                return;
                            }
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(@"SignalProperties", @"");
                    }
                    // RawdataChannel is a plain int with no Specified flag, so it is written even
                    // when its value is 0.
                    this.WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString(o.@RawdataChannel));
                    // Optional value members follow the Specified pattern: the flag decides, not
                    // the value. For example, TraceType 5 with TraceTypeSpecified false produces
                    // no TraceType element. The reader then leaves both TraceTypeSpecified and
                    // TraceType untouched.
                    if (o.@TraceTypeSpecified) {
                        this.WriteElementStringRaw(@"TraceType", @"", System.Xml.XmlConvert.ToString(o.@TraceType));
                    }
                    this.WriteElementString(@"DetectorName", @"", o.@DetectorName);
                    this.WriteElementString(@"TraceName", @"", o.@TraceName);
                    this.WriteElementString(@"YAxisUnit", @"", this.Write3_UnitEnum(o.@YAxisUnit));
                    this.WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((double)(o.@YAxisMultiplier))));
                    // CollectTrace is written by XmlConvert as true or false. The reader's
                    // XmlConvert.ToBoolean accepts those two words and also 1 and 0.
                    if (o.@CollectTraceSpecified) {
                        this.WriteElementStringRaw(@"CollectTrace", @"", System.Xml.XmlConvert.ToString(o.@CollectTrace));
                    }
                    // SampleInterval is written as an invariant double only when flagged, and the
                    // reader sets SampleIntervalSpecified as soon as it finds the element.
                    if (o.@SampleIntervalSpecified) {
                        this.WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString(((double)(o.@SampleInterval))));
                    }
                    // SignalIndex is the last optional member. Each of the four optional members
                    // has its own flag, so any combination of them can appear in the output.
                    if (o.@SignalIndexSpecified) {
                        this.WriteElementStringRaw(@"SignalIndex", @"", System.Xml.XmlConvert.ToString(o.@SignalIndex));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a SpectrumProperties entry: the full SignalProperties member set in the
                /// same order, then the X-axis unit and multiplier, the optional second X-axis unit
                /// and multiplier, and the optional spectrum type. It is reached from Write6 with
                /// needType true, which adds the type tag and skips the exact-type check.
                /// </summary>
                private void Write5_SpectrumProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(@"SpectrumProperties", @"");
                    }
                    // This block repeats Write6's body instead of calling it, because Write6 opens
                    // and closes an element of its own. Any change to the SignalProperties layout
                    // has to be made here, in Write6, in Read6 and in Read5.
                    this.WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString(o.@RawdataChannel));
                    if (o.@TraceTypeSpecified) {
                        this.WriteElementStringRaw(@"TraceType", @"", System.Xml.XmlConvert.ToString(o.@TraceType));
                    }
                    this.WriteElementString(@"DetectorName", @"", o.@DetectorName);
                    this.WriteElementString(@"TraceName", @"", o.@TraceName);
                    this.WriteElementString(@"YAxisUnit", @"", this.Write3_UnitEnum(o.@YAxisUnit));
                    this.WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((double)(o.@YAxisMultiplier))));
                    if (o.@CollectTraceSpecified) {
                        this.WriteElementStringRaw(@"CollectTrace", @"", System.Xml.XmlConvert.ToString(o.@CollectTrace));
                    }
                    if (o.@SampleIntervalSpecified) {
                        this.WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString(((double)(o.@SampleInterval))));
                    }
                    if (o.@SignalIndexSpecified) {
                        this.WriteElementStringRaw(@"SignalIndex", @"", System.Xml.XmlConvert.ToString(o.@SignalIndex));
                    }
                    // The X-axis unit and multiplier carry no flag, so they are always written,
                    // just like their Y counterparts. Both units use the shared Write3 table.
                    this.WriteElementString(@"XAxisUnit", @"", this.Write3_UnitEnum(o.@XAxisUnit));
                    this.WriteElementStringRaw(@"XAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((double)(o.@XAxisMultiplier))));
                    // X2AxisUnit and X2AxisMultiplier have separate flags, so a document can
                    // contain the unit without the multiplier, or the multiplier without the unit.
                    if (o.@X2AxisUnitSpecified) {
                        this.WriteElementString(@"X2AxisUnit", @"", this.Write3_UnitEnum(o.@X2AxisUnit));
                    }
                    if (o.@X2AxisMultiplierSpecified) {
                        this.WriteElementStringRaw(@"X2AxisMultiplier", @"", System.Xml.XmlConvert.ToString(((double)(o.@X2AxisMultiplier))));
                    }
                    // Write4 supplies the SpectrumType text. It uses the digit-leading texts, not
                    // the enum's member names.
                    if (o.@SpectrumTypeSpecified) {
                        this.WriteElementString(@"SpectrumType", @"", this.Write4_SpectrumTypeEnum(o.@SpectrumType));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the spectrum type enum to its XML text. The text differs from the member
                /// names: it starts with a digit, which a C# identifier cannot. So Item2DSpectrum
                /// is written as 2DSpectrum, and Read4 maps that text back.
                /// </summary>
                private string Write4_SpectrumTypeEnum(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item2DSpectrum:
                            s = @"2DSpectrum";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item3DSpectrum:
                            s = @"3DSpectrum";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the XMLResources element as ten string children in a fixed order. It has
                /// no nested types or lists, and only the exact XMLResourcesType is accepted.
                /// </summary>
                private void Write2_XMLResourcesType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(@"XMLResourcesType", @"");
                    }
                    // Read2 matches these ten names in any order but keeps only the first of each,
                    // using ten paramsRead slots. Adding a member here also needs a new name
                    // field, an InitIDs entry, a new slot and a new branch in Read2.
                    this.WriteElementString(@"MethodDefault", @"", o.@MethodDefault);
                    this.WriteElementString(@"MethodLower", @"", o.@MethodLower);
                    this.WriteElementString(@"MethodUpper", @"", o.@MethodUpper);
                    this.WriteElementString(@"ConfigDefault", @"", o.@ConfigDefault);
                    this.WriteElementString(@"StatusDefault", @"", o.@StatusDefault);
                    this.WriteElementString(@"ConfigDriverItems", @"", o.@ConfigDriverItems);
                    this.WriteElementString(@"DeviceCapabilityDriverItems", @"", o.@DeviceCapabilityDriverItems);
                    this.WriteElementString(@"StatusDriverItems", @"", o.@StatusDriverItems);
                    this.WriteElementString(@"DiagDriverItems", @"", o.@DiagDriverItems);
                    this.WriteElementString(@"MethodDriverItems", @"", o.@MethodDriverItems);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a ColumnCompClusterCapability in three parts: the full
                /// DeviceCapabilityBaseType member set; the LC members (firmware platform, minimum
                /// firmware revision, device series); then supported capabilities, column resources
                /// and the per-module revision map. It is reached from Write9 or Write12 with
                /// needType true, so the element is tagged ColumnCompClusterCapability.
                /// </summary>
                private void Write16_ColumnCompClusterCapability(string n, string ns, global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterCapability o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterCapability))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(@"ColumnCompClusterCapability", @"");
                    }
                    // The inherited members come first, in the same order as in Write9 and
                    // Write12. They are written inline instead of through those methods, because
                    // each of them would open an element of its own.
                    this.WriteElementString(@"ModuleType", @"", o.@ModuleType);
                    this.Write2_XMLResourcesType(@"XMLResources", @"", o.@XMLResources, false, false);
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a6 = o.@ChromTraces;
                    if ((a6 != null)) {
                        for (int ia6 = 0; (ia6 < a6.Count); ia6 = (ia6 + 1)) {
                            this.Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a6[ia6])), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a7 = o.@AuxTraces;
                    if ((a7 != null)) {
                        for (int ia7 = 0; (ia7 < a7.Count); ia7 = (ia7 + 1)) {
                            this.Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a7[ia7])), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a8 = o.@MonitorTraces;
                    if ((a8 != null)) {
                        for (int ia8 = 0; (ia8 < a8.Count); ia8 = (ia8 + 1)) {
                            this.Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a8[ia8])), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> ac = o.@ExpectedTraces;
                    if ((ac != null)) {
                        for (int iac = 0; (iac < ac.Count); iac = (iac + 1)) {
                            this.Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)(ac[iac])), false, false);
                        }
                    }
                    this.WriteElementString(@"ModuleShortName", @"", o.@ModuleShortName);
                    this.WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString(o.@MaxTimeTableEntries));
                    // These three come from LCDeviceCapabilityBaseType. Write10 and Write11
                    // convert the two enums and throw on any value outside their named members;
                    // the firmware revision is a plain string.
                    this.WriteElementString(@"FirmwarePlatform", @"", this.Write10_FirmwarePlatformEnum(o.@FirmwarePlatform));
                    this.WriteElementString(@"MinimumRequiredFirmwareRevision", @"", o.@MinimumRequiredFirmwareRevision);
                    this.WriteElementString(@"DeviceSeries", @"", this.Write11_DeviceSeriesEnum(o.@DeviceSeries));
                    // A null SupportedCapabilities is left out. Otherwise Write13 writes two
                    // counts and two string lists inside it.
                    this.Write13_Item(@"SupportedCapabilities", @"", o.@SupportedCapabilities, false, false);
                    // ColumnResources holds a single string, ColumnTagsDriverItems, which Write14
                    // writes.
                    this.Write14_ColumnResourcesType(@"ColumnResources", @"", o.@ColumnResources, false, false);
                    // Each map entry becomes a MinimumRequiredFirmwareRevisionMap element that
                    // pairs a ModuleType with a revision string. Entries keep their list order,
                    // and two entries with the same ModuleType are both written, because this is a
                    // plain list with no keyed lookup.
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.ColumnCompCluster.Serializer.MinimumRequiredFirmwareRevisionMapType> a15 = o.@MinimumRequiredFirmwareRevisionMap;
                    if ((a15 != null)) {
                        for (int ia15 = 0; (ia15 < a15.Count); ia15 = (ia15 + 1)) {
                            this.Write15_Item(@"MinimumRequiredFirmwareRevisionMap", @"", ((global::Agilent.LCDrivers.ColumnCompCluster.Serializer.MinimumRequiredFirmwareRevisionMapType)(a15[ia15])), false, false);
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one revision map entry as two strings, ModuleType then
                /// MinimumRequiredFirmwareRevision. Read15 reads them back and keeps the first
                /// occurrence of each.
                /// </summary>
                private void Write15_Item(string n, string ns, global::Agilent.LCDrivers.ColumnCompCluster.Serializer.MinimumRequiredFirmwareRevisionMapType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.MinimumRequiredFirmwareRevisionMapType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(@"MinimumRequiredFirmwareRevisionMapType", @"");
                    }
                    this.WriteElementString(@"ModuleType", @"", o.@ModuleType);
                    this.WriteElementString(@"MinimumRequiredFirmwareRevision", @"", o.@MinimumRequiredFirmwareRevision);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the ColumnResources element with its one ColumnTagsDriverItems string.
                /// Read14 matches it using a paramsRead array with a single slot.
                /// </summary>
                private void Write14_ColumnResourcesType(string n, string ns, global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnResourcesType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnResourcesType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(@"ColumnResourcesType", @"");
                    }
                    this.WriteElementString(@"ColumnTagsDriverItems", @"", o.@ColumnTagsDriverItems);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes SupportedCapabilities: two integer limits followed by two repeated string
                /// lists. Only the exact SupportedClusterCapabilitiesType is accepted.
                /// </summary>
                private void Write13_Item(string n, string ns, global::Agilent.LCDrivers.ColumnCompCluster.Serializer.SupportedClusterCapabilitiesType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.SupportedClusterCapabilitiesType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(@"SupportedClusterCapabilitiesType", @"");
                    }
                    // Both counts are plain ints with no Specified flag, so they are written even
                    // when 0.
                    this.WriteElementStringRaw(@"MaxNumberOfColumnComp", @"", System.Xml.XmlConvert.ToString(o.@MaxNumberOfColumnComp));
                    this.WriteElementStringRaw(@"MaxNumberOfColumnCompSupportingOnly2PosValve", @"", System.Xml.XmlConvert.ToString(o.@MaxNumberOfColumnCompSupportingOnly2PosValve));
                    // Each string becomes its own SupportedColumnCompTypes element; three strings
                    // give three sibling elements, read back into the list in the same order. The
                    // second list below works the same way under the element name
                    // ColumnCompThatSupportsOnly2PosValve.
                    global::System.Collections.Generic.List<string> a10 = o.@SupportedColumnCompTypes;
                    if ((a10 != null)) {
                        for (int ia10 = 0; (ia10 < a10.Count); ia10 = (ia10 + 1)) {
                            this.WriteElementString(@"SupportedColumnCompTypes", @"", a10[ia10]);
                        }
                    }
                    global::System.Collections.Generic.List<string> a11 = o.@ColumnCompThatSupportsOnly2PosValve;
                    if ((a11 != null)) {
                        for (int ia11 = 0; (ia11 < a11.Count); ia11 = (ia11 + 1)) {
                            this.WriteElementString(@"ColumnCompThatSupportsOnly2PosValve", @"", a11[ia11]);
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the device series enum to its XML text, which equals the member name. There
                /// are two named members, and Read11 holds the reverse mapping; any other numeric
                /// value throws.
                /// </summary>
                private string Write11_DeviceSeriesEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC11001200:
                            s = @"LC11001200";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC1120:
                            s = @"LC1120";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Maps the firmware platform enum to its text. Each of the three named members,
                /// Unknown among them, is written as its own name. A numeric value outside these
                /// throws, and Read10 mirrors this table.
                /// </summary>
                private string Write10_FirmwarePlatformEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Unknown:
                            s = @"Unknown";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Leonardo:
                            s = @"Leonardo";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Nucleus:
                            s = @"Nucleus";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes an LCDeviceCapabilityBaseType: the DeviceCapabilityBaseType members, then
                /// FirmwarePlatform, MinimumRequiredFirmwareRevision and DeviceSeries. When called
                /// with needType false, it also checks the runtime type and forwards a
                /// ColumnCompClusterCapability to Write16.
                /// </summary>
                private void Write12_LCDeviceCapabilityBaseType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType))) {
                            // Forwarding passes needType true, so the element is tagged
                            // ColumnCompClusterCapability rather than LCDeviceCapabilityBaseType.
                            // Write16 then writes both the LC members and its own.
                            if ((t == typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterCapability))) {
                                this.Write16_ColumnCompClusterCapability(n, ns, ((global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterCapability)(o)), isNullable, true);
                                return;
                            }
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(@"LCDeviceCapabilityBaseType", @"");
                    }
                    this.WriteElementString(@"ModuleType", @"", o.@ModuleType);
                    this.Write2_XMLResourcesType(@"XMLResources", @"", o.@XMLResources, false, false);
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a6 = o.@ChromTraces;
                    if ((a6 != null)) {
                        for (int ia6 = 0; (ia6 < a6.Count); ia6 = (ia6 + 1)) {
                            this.Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a6[ia6])), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a7 = o.@AuxTraces;
                    if ((a7 != null)) {
                        for (int ia7 = 0; (ia7 < a7.Count); ia7 = (ia7 + 1)) {
                            this.Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a7[ia7])), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a8 = o.@MonitorTraces;
                    if ((a8 != null)) {
                        for (int ia8 = 0; (ia8 < a8.Count); ia8 = (ia8 + 1)) {
                            this.Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a8[ia8])), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> ac = o.@ExpectedTraces;
                    if ((ac != null)) {
                        for (int iac = 0; (iac < ac.Count); iac = (iac + 1)) {
                            this.Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)(ac[iac])), false, false);
                        }
                    }
                    this.WriteElementString(@"ModuleShortName", @"", o.@ModuleShortName);
                    this.WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString(o.@MaxTimeTableEntries));
                    // The LC members follow the inherited block and come before anything a
                    // subclass adds, matching the order Write16 uses for the same three members.
                    this.WriteElementString(@"FirmwarePlatform", @"", this.Write10_FirmwarePlatformEnum(o.@FirmwarePlatform));
                    this.WriteElementString(@"MinimumRequiredFirmwareRevision", @"", o.@MinimumRequiredFirmwareRevision);
                    this.WriteElementString(@"DeviceSeries", @"", this.Write11_DeviceSeriesEnum(o.@DeviceSeries));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// The writer registers no callbacks. The whole graph is written by the direct
                /// WriteNN calls above.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Reads the XML back into objects. Each ReadNN method creates one object, scans its
            /// attributes, then loops over the child elements. It matches each child against the
            /// interned name fields and calls nested ReadNN methods for complex members.
            /// Single-valued members are taken once, list members any number of times, and any
            /// other node goes to UnknownNode.
            /// </summary>
            public class XmlSerializationReaderLCCapabilitiesBaseType : System.Xml.Serialization.XmlSerializationReader {
                /// <summary>
                /// Interned names. InitIDs fills each of these fields with the name-table instance
                /// of one element, attribute or type name. That lets the (object) comparisons with
                /// Reader.LocalName be reference checks instead of character-by-character compares.
                /// The fields ending in _Item hold names too, and InitIDs shows which name each one
                /// holds.
                /// </summary>
                private string id29_MonitorTraces;
                
                private string id74_Item;
                
                private string id67_DeviceSeries;
                
                private string id8_DefaultUnits;
                
                private string id42_SpectrumProperties;
                
                private string id56_MethodLower;
                
                private string id10_UnitDefinition;
                
                private string id73_ColumnTagsDriverItems;
                
                private string id35_TTEntryProperty;
                
                private string id21_FirmwareFormatString;
                
                private string id44_TraceType;
                
                private string id22_UnitDictionaryType;
                
                private string id53_SpectrumType;
                
                private string id37_TraceRampType;
                
                private string id45_DetectorName;
                
                private string id13_Type;
                
                private string id65_FirmwarePlatform;
                
                private string id70_Item;
                
                private string id69_ColumnResources;
                
                private string id17_UnitDescriptionType;
                
                private string id11_ModuleType;
                
                private string id4_DeviceCapability;
                
                private string id38_TraceName;
                
                private string id62_StatusDriverItems;
                
                private string id36_MethodProperty_Home;
                
                /// <summary>
                /// id2_Item is the namespace atom compared against Reader.NamespaceURI and
                /// xsiType.Namespace in every match below. The writer passes one and the same
                /// namespace argument for every element it writes.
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
                
                private string id78_Item;
                
                private string id39_YAxisUnit;
                
                private string id18_Unit;
                
                private string id48_SignalIndex;
                
                private string id60_ConfigDriverItems;
                
                private string id31_ModuleShortName;
                
                private string id57_MethodUpper;
                
                private string id50_XAxisMultiplier;
                
                private string id59_StatusDefault;
                
                private string id75_MaxNumberOfColumnComp;
                
                private string id47_SampleInterval;
                
                private string id77_SupportedColumnCompTypes;
                
                private string id34_TTEntryType;
                
                private string id63_DiagDriverItems;
                
                private string id30_ExpectedTraces;
                
                private string id46_CollectTrace;
                
                private string id54_XMLResourcesType;
                
                private string id26_XMLResources;
                
                private string id6_EMFEvents;
                
                private string id52_X2AxisMultiplier;
                
                private string id66_Item;
                
                private string id9_ModuleUnits;
                
                private string id40_YAxisMultiplier;
                
                private string id33_ExpectedTracesProperties;
                
                private string id12_UnitDefinitionType;
                
                private string id16_ConversionUnits;
                
                private string id68_SupportedCapabilities;
                
                private string id5_DeviceUnits;
                
                private string id41_SignalProperties;
                
                private string id25_ColumnCompClusterCapability;
                
                private string id64_MethodDriverItems;
                
                private string id49_XAxisUnit;
                
                private string id20_MaskString;
                
                private string id72_ColumnResourcesType;
                
                private string id14_PropertyName;
                
                private string id19_FormatString;
                
                private string id61_DeviceCapabilityDriverItems;
                
                private string id71_Item;
                
                private string id76_Item;
                
                /// <summary>
                /// Root element name. Read24 checks it to accept the document, and Read23's
                /// xsi:type test checks it too.
                /// </summary>
                private string id1_LCCapabilitiesBaseType;
                
                /// <summary>
                /// Deserialization entry that LCCapabilitiesBaseTypeSerializer.Deserialize calls.
                /// It expects the current content node to be an LCCapabilitiesBaseType start
                /// element, reads it through Read23 with isNullable and checkType both true, and
                /// returns the result typed as object.
                /// </summary>
                public object Read24_LCCapabilitiesBaseType() {
                    object o = null;
                    // Skips the XML declaration, whitespace, comments and processing instructions
                    // before the root, so they are not taken for the first node.
                    this.Reader.MoveToContent();
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        // Both the local name and the namespace must be the interned atoms. A root
                        // with the right local name in a different namespace fails the namespace
                        // test and leads to the exception below.
                        if (((object)(this.Reader.LocalName) == (object)(this.id1_LCCapabilitiesBaseType) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                            o = this.Read23_LCCapabilitiesBaseType(true, true);
                        }
                        else {
                            // A root element with any other name is an error here rather than
                            // something to skip, so the call throws and returns nothing.
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        // When the content node is not an element, for example at the end of the
                        // input, it is passed to UnknownNode and the method returns null instead
                        // of an object.
                        this.UnknownNode(null, @":LCCapabilitiesBaseType");
                    }
                    return ((object)(o));
                }
                
                /// <summary>
                /// Builds one LCCapabilitiesBaseType from the current element: the schemaVersion
                /// attribute, any number of DeviceCapability entries, at most one DeviceUnits, and
                /// any number of EMFEvents integers. When isNullable is true, an element marked
                /// with xsi:nil returns null.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType Read23_LCCapabilitiesBaseType(bool isNullable, bool checkType) {
                    // xsi:type is read only when checkType is true. A caller that has already
                    // dispatched on the type passes false, so the attribute is not read a second
                    // time.
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    // Only the root call passes isNullable true, so only there is an xsi:nil
                    // marker looked for. For nested calls isNull stays false and an object is
                    // always built.
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    // A missing xsi:type is accepted. One that names any other type throws,
                    // because this method has no subclass branch, unlike Read9, Read6 and Read12.
                    if ((checkType && (!(((xsiType == null) 
                                    || ((object)(xsiType.Name) == (object)(this.id1_LCCapabilitiesBaseType) && (object)(xsiType.Namespace) == (object)(this.id2_Item))))))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    // The type check runs before the null return, so a nil root whose xsi:type
                    // names another type still throws instead of yielding null.
                    if (isNull) {
                        return null;
                    }
                    // Lists are created before any child is read, so a document with no
                    // DeviceCapability or EMFEvents elements still yields empty, non-null lists.
                    // If a new object already holds a list, that list is kept and appended to.
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType();
                    if ((o.@DeviceCapability == null)) {
                        o.@DeviceCapability = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> a9 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>)(o.@DeviceCapability));
                    if ((o.@EMFEvents == null)) {
                        o.@EMFEvents = new System.Collections.Generic.List<int>();
                    }
                    global::System.Collections.Generic.List<int> aa = ((global::System.Collections.Generic.List<int>)(o.@EMFEvents));
                    // The slots record single-valued members already read: slot 1 for DeviceUnits
                    // and slot 2 for the schemaVersion attribute. A second DeviceUnits element
                    // finds its slot set, falls through to UnknownNode, and the first value
                    // stands. The list members never set their slots.
                    bool[] paramsRead = new bool[4];
                    // Attributes are handled while the reader is still on the start tag, before
                    // ReadStartElement moves inside. schemaVersion is the only attribute this type
                    // stores.
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((!(paramsRead[2]) 
                                    && ((object)(this.Reader.LocalName) == (object)(this.id3_schemaVersion) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                            o.@schemaVersion = this.Reader.Value;
                            paramsRead[2] = true;
                        }
                        else {
                            // Namespace declarations such as xmlns:xsi are not data and are passed
                            // over. Every other attribute apart from schemaVersion is reported
                            // through UnknownNode.
                            if ((!(this.IsXmlnsAttribute(this.Reader.Name)))) {
                                this.UnknownNode(((object)(o)), @":schemaVersion");
                            }
                        }
                    }
                    // Moves back from the last attribute to the element node. IsEmptyElement
                    // describes the element, so the reader must be positioned on it before that
                    // test.
                    this.Reader.MoveToElement();
                    // A self-closing root has no children and no end tag. Skip moves past it, and
                    // the object is returned holding only its attribute value and its empty lists.
                    if ((this.Reader.IsEmptyElement)) {
                        this.Reader.Skip();
                        return o;
                    }
                    // Consumes the start tag so the loop begins at the first child. MoveToContent
                    // then steps over whitespace and comments between children.
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    // These counters go to CheckReaderCount at the end of each pass. The base
                    // class uses them to detect a loop that no longer advances the reader through
                    // the input.
                    int whileIterations0 = 0;
                    int readerCount0 = this.ReaderCount;
                    // The loop stops at this element's end tag, or at None when the input runs
                    // out.
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // Each DeviceCapability element adds one entry. checkType is true, so
                            // Read9 can act on an xsi:type and return a subclass, and the list
                            // ends up holding base and subclass objects in document order.
                            if (((object)(this.Reader.LocalName) == (object)(this.id4_DeviceCapability) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((a9 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a9.Add(this.Read9_DeviceCapabilityBaseType(false, true));
                                }
                            }
                            else {
                                // DeviceUnits is single-valued. The first one is read through
                                // Read21 and slot 1 is set, so any later DeviceUnits element no
                                // longer matches this branch.
                                if (((!(paramsRead[1]) 
                                            && ((object)(this.Reader.LocalName) == (object)(this.id5_DeviceUnits) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                    o.@DeviceUnits = this.Read21_DeviceUnitsType(false, true);
                                    paramsRead[1] = true;
                                }
                                else {
                                    // Each EMFEvents element is parsed with XmlConvert.ToInt32. It
                                    // accepts an optional sign and surrounding whitespace, but not
                                    // a fraction, a group separator or a value beyond the int
                                    // range. Text such as 2.5 or 3000000000 throws and stops
                                    // deserialization.
                                    if (((object)(this.Reader.LocalName) == (object)(this.id6_EMFEvents) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                        aa.Add(System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString()));
                                    }
                                    else {
                                        // Any other element, including a second DeviceUnits, goes
                                        // to UnknownNode together with the names this type
                                        // expects. UnknownNode consumes it, so the loop moves on
                                        // to the next sibling.
                                        this.UnknownNode(((object)(o)), @":DeviceCapability, :DeviceUnits, :EMFEvents");
                                    }
                                }
                            }
                        }
                        else {
                            // Non-element content between children, such as stray text, is
                            // reported the same way, so the loop still advances past it.
                            this.UnknownNode(((object)(o)), @":DeviceCapability, :DeviceUnits, :EMFEvents");
                        }
                        // After each child, the reader moves to the next content node and the
                        // progress check runs.
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // Consumes this element's end tag so that the caller's loop resumes at the
                    // next sibling.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds a DeviceUnitsType from at most one DefaultUnits and any number of
                /// ModuleUnits. It takes no attributes of its own; anything other than a namespace
                /// declaration goes to UnknownNode.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType Read21_DeviceUnitsType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(((xsiType == null) 
                                    || ((object)(xsiType.Name) == (object)(this.id7_DeviceUnitsType) && (object)(xsiType.Namespace) == (object)(this.id2_Item))))))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType();
                    if ((o.@ModuleUnits == null)) {
                        o.@ModuleUnits = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> a1 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>)(o.@ModuleUnits));
                    // Slot 0 guards DefaultUnits. Slot 1 stands for the ModuleUnits list and is
                    // never set, so ModuleUnits may repeat freely.
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((!(this.IsXmlnsAttribute(this.Reader.Name)))) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations1 = 0;
                    int readerCount1 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // The first DefaultUnits wins. It is read by Read19 as a
                            // UnitDictionaryType.
                            if (((!(paramsRead[0]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id8_DefaultUnits) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@DefaultUnits = this.Read19_UnitDictionaryType(false, true);
                                paramsRead[0] = true;
                            }
                            else {
                                // Each ModuleUnits element appends one entry read by Read20, so
                                // their order in the file becomes their order in the list.
                                if (((object)(this.Reader.LocalName) == (object)(this.id9_ModuleUnits) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                    if ((a1 == null)) {
                                        this.Reader.Skip();
                                    }
                                    else {
                                        a1.Add(this.Read20_DeviceUnitsTypeModuleUnits(false, true));
                                    }
                                }
                                else {
                                    this.UnknownNode(((object)(o)), @":DefaultUnits, :ModuleUnits");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":DefaultUnits, :ModuleUnits");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds one ModuleUnits entry from any number of UnitDefinition elements and at
                /// most one ModuleType string. The child loop has the same shape as Read19's; the
                /// two differ in the object type they create.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits Read20_DeviceUnitsTypeModuleUnits(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(((xsiType == null) 
                                    || ((object)(xsiType.Name) == (object)(this.id2_Item) && (object)(xsiType.Namespace) == (object)(this.id2_Item))))))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits();
                    if ((o.@UnitDefinition == null)) {
                        o.@UnitDefinition = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a5 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)(o.@UnitDefinition));
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((!(this.IsXmlnsAttribute(this.Reader.Name)))) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations2 = 0;
                    int readerCount2 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // UnitDefinition may repeat; each one is read by Read18 and appended.
                            if (((object)(this.Reader.LocalName) == (object)(this.id10_UnitDefinition) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((a5 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a5.Add(this.Read18_UnitDefinitionType(false, true));
                                }
                            }
                            else {
                                // Slot 1 guards ModuleType, so only the first ModuleType is kept.
                                // Slot 0 stands for the definition list and is never set.
                                if (((!(paramsRead[1]) 
                                            && ((object)(this.Reader.LocalName) == (object)(this.id11_ModuleType) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                    o.@ModuleType = this.Reader.ReadElementString();
                                    paramsRead[1] = true;
                                }
                                else {
                                    this.UnknownNode(((object)(o)), @":UnitDefinition, :ModuleType");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":UnitDefinition, :ModuleType");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds one unit definition: Type, PropertyName and BaseUnit at most once each,
                /// and ConversionUnits any number of times.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType Read18_UnitDefinitionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(((xsiType == null) 
                                    || ((object)(xsiType.Name) == (object)(this.id12_UnitDefinitionType) && (object)(xsiType.Namespace) == (object)(this.id2_Item))))))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType();
                    if ((o.@ConversionUnits == null)) {
                        o.@ConversionUnits = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> a16 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>)(o.@ConversionUnits));
                    // Slots 0 to 2 guard Type, PropertyName and BaseUnit. Slot 3 stands for the
                    // ConversionUnits list and stays unset, so that element may repeat.
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((!(this.IsXmlnsAttribute(this.Reader.Name)))) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations3 = 0;
                    int readerCount3 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // Type is stored as raw text; nothing here restricts its value.
                            if (((!(paramsRead[0]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id13_Type) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@Type = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!(paramsRead[1]) 
                                            && ((object)(this.Reader.LocalName) == (object)(this.id14_PropertyName) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                    o.@PropertyName = this.Reader.ReadElementString();
                                    paramsRead[1] = true;
                                }
                                else {
                                    // BaseUnit and ConversionUnits are both read by Read17. Only
                                    // the element name decides whether the result becomes the
                                    // single BaseUnit or a list entry.
                                    if (((!(paramsRead[2]) 
                                                && ((object)(this.Reader.LocalName) == (object)(this.id15_BaseUnit) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                        o.@BaseUnit = this.Read17_UnitDescriptionType(false, true);
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        // Example: a definition with one BaseUnit and three
                                        // ConversionUnits elements yields BaseUnit set and a
                                        // three-entry ConversionUnits list in file order. A second
                                        // BaseUnit would go to UnknownNode.
                                        if (((object)(this.Reader.LocalName) == (object)(this.id16_ConversionUnits) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                            if ((a16 == null)) {
                                                this.Reader.Skip();
                                            }
                                            else {
                                                a16.Add(this.Read17_UnitDescriptionType(false, true));
                                            }
                                        }
                                        else {
                                            this.UnknownNode(((object)(o)), @":Type, :PropertyName, :BaseUnit, :ConversionUnits");
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":Type, :PropertyName, :BaseUnit, :ConversionUnits");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds one unit description from its Unit, FormatString, MaskString and
                /// FirmwareFormatString children, each kept once. The type has no list members, so
                /// all four paramsRead slots are in use.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType Read17_UnitDescriptionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(((xsiType == null) 
                                    || ((object)(xsiType.Name) == (object)(this.id17_UnitDescriptionType) && (object)(xsiType.Namespace) == (object)(this.id2_Item))))))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType();
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((!(this.IsXmlnsAttribute(this.Reader.Name)))) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations4 = 0;
                    int readerCount4 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!(paramsRead[0]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id18_Unit) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                // The Unit text goes through Read3, which throws for any text
                                // outside its table.
                                o.@Unit = this.Read3_UnitEnum(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!(paramsRead[1]) 
                                            && ((object)(this.Reader.LocalName) == (object)(this.id19_FormatString) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                    o.@FormatString = this.Reader.ReadElementString();
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((!(paramsRead[2]) 
                                                && ((object)(this.Reader.LocalName) == (object)(this.id20_MaskString) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                        o.@MaskString = this.Reader.ReadElementString();
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if (((!(paramsRead[3]) 
                                                    && ((object)(this.Reader.LocalName) == (object)(this.id21_FirmwareFormatString) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                            o.@FirmwareFormatString = this.Reader.ReadElementString();
                                            paramsRead[3] = true;
                                        }
                                        else {
                                            this.UnknownNode(((object)(o)), @":Unit, :FormatString, :MaskString, :FirmwareFormatString");
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":Unit, :FormatString, :MaskString, :FirmwareFormatString");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations4, ref readerCount4);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Maps XML text back to a UnitEnum member by exact, case-sensitive comparison.
                /// Time_s matches, but time_s, or Time_s followed by a space, does not. The cases
                /// mirror Write3's table, so every value written there reads back to the same
                /// member.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum Read3_UnitEnum(string s) {
                    switch (s) {
                        case @"Undefined":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Undefined;
                        case @"NoUnit":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.NoUnit;
                        case @"Time_h":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_h;
                        case @"Time_m":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_m;
                        case @"Time_s":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_s;
                        case @"Time_ms":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_ms;
                        case @"Time_mus":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_mus;
                        case @"Pressure_mbar":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_mbar;
                        case @"Pressure_bar":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_bar;
                        case @"Pressure_psi":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_psi;
                        case @"Volume_l":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_l;
                        case @"Volume_ml":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_ml;
                        case @"Volume_mul":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_mul;
                        case @"Flow_ml_min":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_ml_min;
                        case @"Flow_mul_min":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_mul_min;
                        case @"FlowRamp_ml_min2":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.FlowRamp_ml_min2;
                        case @"Percent":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Percent;
                        case @"Compress_1_bar":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Compress_1_bar;
                        case @"Temperature_C":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Temperature_C;
                        case @"Wavelength_nm":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Wavelength_nm;
                        case @"Absorbance_mAU":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Absorbance_mAU;
                        case @"Absorbance_AU":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Absorbance_AU;
                        case @"Luminescence_LU":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Luminescence_LU;
                        case @"RefractiveIndex_nRIU":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.RefractiveIndex_nRIU;
                        case @"Counts":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Counts;
                        case @"Length_cm":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_cm;
                        case @"Length_mm":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_mm;
                        case @"Length_mum":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_mum;
                        case @"Pressure_kPa":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_kPa;
                        case @"Voltage_V":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_V;
                        case @"Voltage_mV":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_mV;
                        case @"Current_A":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_A;
                        case @"Current_mA":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_mA;
                        case @"Current_muA":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_muA;
                        case @"Voltage_KV":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_KV;
                        case @"Power_W":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Power_W;
                        case @"Power_mW":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Power_mW;
                        case @"Pressure_MPa":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_MPa;
                        case @"Viscosity_cP":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Viscosity_cP;
                        case @"Molarity_mM":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Molarity_mM;
                        case @"Volume_nl":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_nl;
                        case @"Flow_nl_min":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_nl_min;
                        case @"Angstrom":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Angstrom;
                        default:
                            // Unmatched text raises an unknown-constant error naming both the text
                            // and the UnitEnum type. A file that uses a unit name missing from
                            // this table therefore cannot be loaded.
                            throw this.CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum));
                    }
                }
                
                /// <summary>
                /// Builds the UnitDictionaryType used for DefaultUnits from any number of
                /// UnitDefinition elements, each read by Read18, and at most one ModuleType.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType Read19_UnitDictionaryType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(((xsiType == null) 
                                    || ((object)(xsiType.Name) == (object)(this.id22_UnitDictionaryType) && (object)(xsiType.Namespace) == (object)(this.id2_Item))))))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType();
                    if ((o.@UnitDefinition == null)) {
                        o.@UnitDefinition = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a4 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)(o.@UnitDefinition));
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((!(this.IsXmlnsAttribute(this.Reader.Name)))) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations5 = 0;
                    int readerCount5 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((object)(this.Reader.LocalName) == (object)(this.id10_UnitDefinition) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((a4 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a4.Add(this.Read18_UnitDefinitionType(false, true));
                                }
                            }
                            else {
                                if (((!(paramsRead[1]) 
                                            && ((object)(this.Reader.LocalName) == (object)(this.id11_ModuleType) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                    o.@ModuleType = this.Reader.ReadElementString();
                                    paramsRead[1] = true;
                                }
                                else {
                                    this.UnknownNode(((object)(o)), @":UnitDefinition, :ModuleType");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":UnitDefinition, :ModuleType");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations5, ref readerCount5);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one DeviceCapability element. If its xsi:type names
                /// LCDeviceCapabilityBaseType or ColumnCompClusterCapability, the work goes to
                /// Read12 or Read16 and their object is returned. With no xsi:type, or the base
                /// name, it builds a plain DeviceCapabilityBaseType from ModuleType, XMLResources,
                /// the three trace lists, ExpectedTraces, ModuleShortName and MaxTimeTableEntries.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType Read9_DeviceCapabilityBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    // The outer test fails only when an xsi:type is present and is not the base
                    // name, so xsiType is non-null inside this block. The inner tests try each
                    // known subclass before giving up.
                    if ((checkType && (!(((xsiType == null) 
                                    || ((object)(xsiType.Name) == (object)(this.id23_DeviceCapabilityBaseType) && (object)(xsiType.Namespace) == (object)(this.id2_Item))))))) {
                        if (((object)(xsiType.Name) == (object)(this.id24_LCDeviceCapabilityBaseType) && (object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                            // checkType false stops Read12 from reading xsi:type again; isNullable
                            // is passed along exactly as received.
                            return this.Read12_LCDeviceCapabilityBaseType(isNullable, false);
                        }
                        if (((object)(xsiType.Name) == (object)(this.id25_ColumnCompClusterCapability) && (object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                            // Example: an element tagged ColumnCompClusterCapability arrives here,
                            // and Read23's list receives a ColumnCompClusterCapability instance
                            // stored under its base type.
                            return this.Read16_ColumnCompClusterCapability(isNullable, false);
                        }
                        // An xsi:type that names no known subclass throws, instead of being read
                        // as the base type.
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    // All four lists are created up front, so a capability with none of those
                    // elements still has empty, non-null lists.
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType();
                    if ((o.@ChromTraces == null)) {
                        o.@ChromTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a6 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.@ChromTraces));
                    if ((o.@AuxTraces == null)) {
                        o.@AuxTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a7 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.@AuxTraces));
                    if ((o.@MonitorTraces == null)) {
                        o.@MonitorTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a8 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.@MonitorTraces));
                    if ((o.@ExpectedTraces == null)) {
                        o.@ExpectedTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> ac = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)(o.@ExpectedTraces));
                    // Eight slots, one per member in order: 0 ModuleType, 1 XMLResources, 2 to 5
                    // the four lists (never set), 6 ModuleShortName, 7 MaxTimeTableEntries.
                    bool[] paramsRead = new bool[8];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((!(this.IsXmlnsAttribute(this.Reader.Name)))) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations6 = 0;
                    int readerCount6 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!(paramsRead[0]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id11_ModuleType) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@ModuleType = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!(paramsRead[1]) 
                                            && ((object)(this.Reader.LocalName) == (object)(this.id26_XMLResources) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                    // XMLResources is read once, through Read2; its ten strings
                                    // are nested inside it.
                                    o.@XMLResources = this.Read2_XMLResourcesType(false, true);
                                    paramsRead[1] = true;
                                }
                                else {
                                    // The three trace lists share Read6 and differ only in the
                                    // element name, which picks the target list. Read6 may return
                                    // a SpectrumProperties when the entry carries that xsi:type.
                                    if (((object)(this.Reader.LocalName) == (object)(this.id27_ChromTraces) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                        if ((a6 == null)) {
                                            this.Reader.Skip();
                                        }
                                        else {
                                            a6.Add(this.Read6_SignalProperties(false, true));
                                        }
                                    }
                                    else {
                                        if (((object)(this.Reader.LocalName) == (object)(this.id28_AuxTraces) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                            if ((a7 == null)) {
                                                this.Reader.Skip();
                                            }
                                            else {
                                                a7.Add(this.Read6_SignalProperties(false, true));
                                            }
                                        }
                                        else {
                                            if (((object)(this.Reader.LocalName) == (object)(this.id29_MonitorTraces) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                                if ((a8 == null)) {
                                                    this.Reader.Skip();
                                                }
                                                else {
                                                    a8.Add(this.Read6_SignalProperties(false, true));
                                                }
                                            }
                                            else {
                                                if (((object)(this.Reader.LocalName) == (object)(this.id30_ExpectedTraces) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                                    if ((ac == null)) {
                                                        this.Reader.Skip();
                                                    }
                                                    else {
                                                        ac.Add(this.Read8_ExpectedTracesProperties(false, true));
                                                    }
                                                }
                                                else {
                                                    if (((!(paramsRead[6]) 
                                                                && ((object)(this.Reader.LocalName) == (object)(this.id31_ModuleShortName) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                        o.@ModuleShortName = this.Reader.ReadElementString();
                                                        paramsRead[6] = true;
                                                    }
                                                    else {
                                                        if (((!(paramsRead[7]) 
                                                                    && ((object)(this.Reader.LocalName) == (object)(this.id32_MaxTimeTableEntries) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                            // Parsed as an int. A value outside the int range,
                                                            // such as 3000000000, makes XmlConvert throw and
                                                            // ends the read.
                                                            o.@MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                                            paramsRead[7] = true;
                                                        }
                                                        else {
                                                            // The expected-names string lists this type's eight
                                                            // members in the order the writer emits them.
                                                            this.UnknownNode(((object)(o)), @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries");
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations6, ref readerCount6);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds one ExpectedTraces entry from seven single-valued children. Slots 0 to 6
                /// each guard one of them, in the order of the expected-names list.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties Read8_ExpectedTracesProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(((xsiType == null) 
                                    || ((object)(xsiType.Name) == (object)(this.id33_ExpectedTracesProperties) && (object)(xsiType.Namespace) == (object)(this.id2_Item))))))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties();
                    bool[] paramsRead = new bool[7];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((!(this.IsXmlnsAttribute(this.Reader.Name)))) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations7 = 0;
                    int readerCount7 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!(paramsRead[0]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id34_TTEntryType) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@TTEntryType = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!(paramsRead[1]) 
                                            && ((object)(this.Reader.LocalName) == (object)(this.id35_TTEntryProperty) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                    o.@TTEntryProperty = this.Reader.ReadElementString();
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((!(paramsRead[2]) 
                                                && ((object)(this.Reader.LocalName) == (object)(this.id36_MethodProperty_Home) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                        o.@MethodProperty_Home = this.Reader.ReadElementString();
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if (((!(paramsRead[3]) 
                                                    && ((object)(this.Reader.LocalName) == (object)(this.id37_TraceRampType) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                            // The TraceRampType text goes through Read7, which
                                            // accepts only RampUp and StepUp.
                                            o.@TraceRampType = this.Read7_Item(this.Reader.ReadElementString());
                                            paramsRead[3] = true;
                                        }
                                        else {
                                            if (((!(paramsRead[4]) 
                                                        && ((object)(this.Reader.LocalName) == (object)(this.id38_TraceName) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                o.@TraceName = this.Reader.ReadElementString();
                                                paramsRead[4] = true;
                                            }
                                            else {
                                                if (((!(paramsRead[5]) 
                                                            && ((object)(this.Reader.LocalName) == (object)(this.id39_YAxisUnit) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                    o.@YAxisUnit = this.Read3_UnitEnum(this.Reader.ReadElementString());
                                                    paramsRead[5] = true;
                                                }
                                                else {
                                                    if (((!(paramsRead[6]) 
                                                                && ((object)(this.Reader.LocalName) == (object)(this.id40_YAxisMultiplier) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                        o.@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                        paramsRead[6] = true;
                                                    }
                                                    else {
                                                        this.UnknownNode(((object)(o)), @":TTEntryType, :TTEntryProperty, :MethodProperty_Home, :TraceRampType, :TraceName, :YAxisUnit, :YAxisMultiplier");
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":TTEntryType, :TTEntryProperty, :MethodProperty_Home, :TraceRampType, :TraceName, :YAxisUnit, :YAxisMultiplier");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations7, ref readerCount7);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reverse of Write7. Exact text maps to its member, and any other text throws an
                /// unknown-constant error naming the ramp type enum.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType Read7_Item(string s) {
                    switch (s) {
                        case @"RampUp":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.RampUp;
                        case @"StepUp":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.StepUp;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType));
                    }
                }
                
                /// <summary>
                /// Reads one trace entry for ChromTraces, AuxTraces or MonitorTraces. An xsi:type
                /// of SpectrumProperties hands the work to Read5; otherwise a SignalProperties is
                /// built from up to nine single-valued children.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties Read6_SignalProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(((xsiType == null) 
                                    || ((object)(xsiType.Name) == (object)(this.id41_SignalProperties) && (object)(xsiType.Namespace) == (object)(this.id2_Item))))))) {
                        if (((object)(xsiType.Name) == (object)(this.id42_SpectrumProperties) && (object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                            return this.Read5_SpectrumProperties(isNullable, false);
                        }
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties();
                    // Nine slots, one per member in the order of the expected-names list. This
                    // type has no list members, so each member is taken at most once.
                    bool[] paramsRead = new bool[9];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((!(this.IsXmlnsAttribute(this.Reader.Name)))) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations8 = 0;
                    int readerCount8 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!(paramsRead[0]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id43_RawdataChannel) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                // RawdataChannel has no flag. When its element is absent, the
                                // property is simply never assigned.
                                o.@RawdataChannel = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!(paramsRead[1]) 
                                            && ((object)(this.Reader.LocalName) == (object)(this.id44_TraceType) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                    // The flag is set as soon as the element is found, so the
                                    // element's presence, not its value, marks TraceType as given.
                                    // A TraceType of 0 in the file still sets the flag.
                                    o.@TraceTypeSpecified = true;
                                    o.@TraceType = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((!(paramsRead[2]) 
                                                && ((object)(this.Reader.LocalName) == (object)(this.id45_DetectorName) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                        o.@DetectorName = this.Reader.ReadElementString();
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if (((!(paramsRead[3]) 
                                                    && ((object)(this.Reader.LocalName) == (object)(this.id38_TraceName) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                            o.@TraceName = this.Reader.ReadElementString();
                                            paramsRead[3] = true;
                                        }
                                        else {
                                            if (((!(paramsRead[4]) 
                                                        && ((object)(this.Reader.LocalName) == (object)(this.id39_YAxisUnit) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                o.@YAxisUnit = this.Read3_UnitEnum(this.Reader.ReadElementString());
                                                paramsRead[4] = true;
                                            }
                                            else {
                                                if (((!(paramsRead[5]) 
                                                            && ((object)(this.Reader.LocalName) == (object)(this.id40_YAxisMultiplier) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                    o.@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                    paramsRead[5] = true;
                                                }
                                                else {
                                                    if (((!(paramsRead[6]) 
                                                                && ((object)(this.Reader.LocalName) == (object)(this.id46_CollectTrace) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                        // XmlConvert.ToBoolean accepts true, false, 1 and 0.
                                                        // Text such as True or yes throws.
                                                        o.@CollectTraceSpecified = true;
                                                        o.@CollectTrace = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                                        paramsRead[6] = true;
                                                    }
                                                    else {
                                                        if (((!(paramsRead[7]) 
                                                                    && ((object)(this.Reader.LocalName) == (object)(this.id47_SampleInterval) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                            // SampleInterval follows the same order as TraceType
                                                            // and CollectTrace: set the flag, then convert the
                                                            // text.
                                                            o.@SampleIntervalSpecified = true;
                                                            o.@SampleInterval = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                            paramsRead[7] = true;
                                                        }
                                                        else {
                                                            if (((!(paramsRead[8]) 
                                                                        && ((object)(this.Reader.LocalName) == (object)(this.id48_SignalIndex) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                                o.@SignalIndexSpecified = true;
                                                                o.@SignalIndex = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                                                paramsRead[8] = true;
                                                            }
                                                            else {
                                                                this.UnknownNode(((object)(o)), @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex");
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations8, ref readerCount8);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds a SpectrumProperties. It is reached from Read6 with checkType false once
                /// the xsi:type has been seen. It accepts the nine SignalProperties members plus
                /// XAxisUnit, XAxisMultiplier, X2AxisUnit, X2AxisMultiplier and SpectrumType.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties Read5_SpectrumProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(((xsiType == null) 
                                    || ((object)(xsiType.Name) == (object)(this.id42_SpectrumProperties) && (object)(xsiType.Namespace) == (object)(this.id2_Item))))))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties();
                    // Fourteen slots. Slots 0 to 8 use Read6's numbering for the shared members,
                    // and slots 9 to 13 cover the spectrum members; every member is single-valued.
                    bool[] paramsRead = new bool[14];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((!(this.IsXmlnsAttribute(this.Reader.Name)))) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations9 = 0;
                    int readerCount9 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // This chain repeats Read6's checks instead of calling Read6, because
                            // Read6 creates its own object and consumes the whole element. A
                            // change to the shared members must be made in both methods.
                            if (((!(paramsRead[0]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id43_RawdataChannel) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@RawdataChannel = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!(paramsRead[1]) 
                                            && ((object)(this.Reader.LocalName) == (object)(this.id44_TraceType) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                    o.@TraceTypeSpecified = true;
                                    o.@TraceType = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((!(paramsRead[2]) 
                                                && ((object)(this.Reader.LocalName) == (object)(this.id45_DetectorName) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                        o.@DetectorName = this.Reader.ReadElementString();
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if (((!(paramsRead[3]) 
                                                    && ((object)(this.Reader.LocalName) == (object)(this.id38_TraceName) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                            o.@TraceName = this.Reader.ReadElementString();
                                            paramsRead[3] = true;
                                        }
                                        else {
                                            if (((!(paramsRead[4]) 
                                                        && ((object)(this.Reader.LocalName) == (object)(this.id39_YAxisUnit) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                o.@YAxisUnit = this.Read3_UnitEnum(this.Reader.ReadElementString());
                                                paramsRead[4] = true;
                                            }
                                            else {
                                                if (((!(paramsRead[5]) 
                                                            && ((object)(this.Reader.LocalName) == (object)(this.id40_YAxisMultiplier) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                    o.@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                    paramsRead[5] = true;
                                                }
                                                else {
                                                    if (((!(paramsRead[6]) 
                                                                && ((object)(this.Reader.LocalName) == (object)(this.id46_CollectTrace) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                        o.@CollectTraceSpecified = true;
                                                        o.@CollectTrace = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                                        paramsRead[6] = true;
                                                    }
                                                    else {
                                                        if (((!(paramsRead[7]) 
                                                                    && ((object)(this.Reader.LocalName) == (object)(this.id47_SampleInterval) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                            o.@SampleIntervalSpecified = true;
                                                            o.@SampleInterval = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                            paramsRead[7] = true;
                                                        }
                                                        else {
                                                            if (((!(paramsRead[8]) 
                                                                        && ((object)(this.Reader.LocalName) == (object)(this.id48_SignalIndex) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                                o.@SignalIndexSpecified = true;
                                                                o.@SignalIndex = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                                                paramsRead[8] = true;
                                                            }
                                                            else {
                                                                if (((!(paramsRead[9]) 
                                                                            && ((object)(this.Reader.LocalName) == (object)(this.id49_XAxisUnit) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                                    // The X-axis unit and multiplier carry no flag. The
                                                                    // X2 members below set their Specified flags when
                                                                    // present.
                                                                    o.@XAxisUnit = this.Read3_UnitEnum(this.Reader.ReadElementString());
                                                                    paramsRead[9] = true;
                                                                }
                                                                else {
                                                                    if (((!(paramsRead[10]) 
                                                                                && ((object)(this.Reader.LocalName) == (object)(this.id50_XAxisMultiplier) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                                        o.@XAxisMultiplier = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                                        paramsRead[10] = true;
                                                                    }
                                                                    else {
                                                                        if (((!(paramsRead[11]) 
                                                                                    && ((object)(this.Reader.LocalName) == (object)(this.id51_X2AxisUnit) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                                            // X2AxisUnit uses the same Read3 table as every
                                                                            // other unit field.
                                                                            o.@X2AxisUnitSpecified = true;
                                                                            o.@X2AxisUnit = this.Read3_UnitEnum(this.Reader.ReadElementString());
                                                                            paramsRead[11] = true;
                                                                        }
                                                                        else {
                                                                            if (((!(paramsRead[12]) 
                                                                                        && ((object)(this.Reader.LocalName) == (object)(this.id52_X2AxisMultiplier) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                                                o.@X2AxisMultiplierSpecified = true;
                                                                                o.@X2AxisMultiplier = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                                                paramsRead[12] = true;
                                                                            }
                                                                            else {
                                                                                if (((!(paramsRead[13]) 
                                                                                            && ((object)(this.Reader.LocalName) == (object)(this.id53_SpectrumType) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                                                    // SpectrumType sets its flag, then Read4 converts
                                                                                    // the text; Read4 knows only 2DSpectrum and
                                                                                    // 3DSpectrum.
                                                                                    o.@SpectrumTypeSpecified = true;
                                                                                    o.@SpectrumType = this.Read4_SpectrumTypeEnum(this.Reader.ReadElementString());
                                                                                    paramsRead[13] = true;
                                                                                }
                                                                                else {
                                                                                    this.UnknownNode(((object)(o)), @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex, :XAxisUnit, :XAxisMultiplier, :X2AxisUnit, :X2AxisMultiplier, :SpectrumType");
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex, :XAxisUnit, :XAxisMultiplier, :X2AxisUnit, :X2AxisMultiplier, :SpectrumType");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations9, ref readerCount9);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reverse of Write4. The digit-leading texts map to the Item-prefixed members, and
                /// the member names themselves, such as Item2DSpectrum, are not accepted as text.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum Read4_SpectrumTypeEnum(string s) {
                    switch (s) {
                        case @"2DSpectrum":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item2DSpectrum;
                        case @"3DSpectrum":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item3DSpectrum;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum));
                    }
                }
                
                /// <summary>
                /// Builds the XMLResources object from ten optional string children, each taken
                /// once and stored as raw text.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType Read2_XMLResourcesType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(((xsiType == null) 
                                    || ((object)(xsiType.Name) == (object)(this.id54_XMLResourcesType) && (object)(xsiType.Namespace) == (object)(this.id2_Item))))))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType();
                    // Ten slots, in this order: MethodDefault, MethodLower, MethodUpper,
                    // ConfigDefault, StatusDefault, ConfigDriverItems,
                    // DeviceCapabilityDriverItems, StatusDriverItems, DiagDriverItems,
                    // MethodDriverItems.
                    bool[] paramsRead = new bool[10];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((!(this.IsXmlnsAttribute(this.Reader.Name)))) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations10 = 0;
                    int readerCount10 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!(paramsRead[0]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id55_MethodDefault) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@MethodDefault = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!(paramsRead[1]) 
                                            && ((object)(this.Reader.LocalName) == (object)(this.id56_MethodLower) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                    o.@MethodLower = this.Reader.ReadElementString();
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((!(paramsRead[2]) 
                                                && ((object)(this.Reader.LocalName) == (object)(this.id57_MethodUpper) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                        o.@MethodUpper = this.Reader.ReadElementString();
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if (((!(paramsRead[3]) 
                                                    && ((object)(this.Reader.LocalName) == (object)(this.id58_ConfigDefault) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                            o.@ConfigDefault = this.Reader.ReadElementString();
                                            paramsRead[3] = true;
                                        }
                                        else {
                                            if (((!(paramsRead[4]) 
                                                        && ((object)(this.Reader.LocalName) == (object)(this.id59_StatusDefault) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                o.@StatusDefault = this.Reader.ReadElementString();
                                                paramsRead[4] = true;
                                            }
                                            else {
                                                if (((!(paramsRead[5]) 
                                                            && ((object)(this.Reader.LocalName) == (object)(this.id60_ConfigDriverItems) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                    o.@ConfigDriverItems = this.Reader.ReadElementString();
                                                    paramsRead[5] = true;
                                                }
                                                else {
                                                    if (((!(paramsRead[6]) 
                                                                && ((object)(this.Reader.LocalName) == (object)(this.id61_DeviceCapabilityDriverItems) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                        o.@DeviceCapabilityDriverItems = this.Reader.ReadElementString();
                                                        paramsRead[6] = true;
                                                    }
                                                    else {
                                                        if (((!(paramsRead[7]) 
                                                                    && ((object)(this.Reader.LocalName) == (object)(this.id62_StatusDriverItems) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                            o.@StatusDriverItems = this.Reader.ReadElementString();
                                                            paramsRead[7] = true;
                                                        }
                                                        else {
                                                            if (((!(paramsRead[8]) 
                                                                        && ((object)(this.Reader.LocalName) == (object)(this.id63_DiagDriverItems) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                                o.@DiagDriverItems = this.Reader.ReadElementString();
                                                                paramsRead[8] = true;
                                                            }
                                                            else {
                                                                if (((!(paramsRead[9]) 
                                                                            && ((object)(this.Reader.LocalName) == (object)(this.id64_MethodDriverItems) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                                    o.@MethodDriverItems = this.Reader.ReadElementString();
                                                                    paramsRead[9] = true;
                                                                }
                                                                else {
                                                                    this.UnknownNode(((object)(o)), @":MethodDefault, :MethodLower, :MethodUpper, :ConfigDefault, :StatusDefault, :ConfigDriverItems, :DeviceCapabilityDriverItems, :StatusDriverItems, :DiagDriverItems, :MethodDriverItems");
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":MethodDefault, :MethodLower, :MethodUpper, :ConfigDefault, :StatusDefault, :ConfigDriverItems, :DeviceCapabilityDriverItems, :StatusDriverItems, :DiagDriverItems, :MethodDriverItems");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations10, ref readerCount10);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds a ColumnCompClusterCapability. It is reached from Read9 or Read12 once an
                /// xsi:type names it. It reads the base capability members, the three LC members,
                /// SupportedCapabilities, ColumnResources and the revision map list.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterCapability Read16_ColumnCompClusterCapability(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(((xsiType == null) 
                                    || ((object)(xsiType.Name) == (object)(this.id25_ColumnCompClusterCapability) && (object)(xsiType.Namespace) == (object)(this.id2_Item))))))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterCapability o = new global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterCapability();
                    if ((o.@ChromTraces == null)) {
                        o.@ChromTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a6 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.@ChromTraces));
                    if ((o.@AuxTraces == null)) {
                        o.@AuxTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a7 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.@AuxTraces));
                    if ((o.@MonitorTraces == null)) {
                        o.@MonitorTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a8 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.@MonitorTraces));
                    if ((o.@ExpectedTraces == null)) {
                        o.@ExpectedTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> ac = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)(o.@ExpectedTraces));
                    // The revision map list is created up front alongside the four inherited
                    // lists, so all five are non-null after reading.
                    if ((o.@MinimumRequiredFirmwareRevisionMap == null)) {
                        o.@MinimumRequiredFirmwareRevisionMap = new System.Collections.Generic.List<global::Agilent.LCDrivers.ColumnCompCluster.Serializer.MinimumRequiredFirmwareRevisionMapType>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.ColumnCompCluster.Serializer.MinimumRequiredFirmwareRevisionMapType> a13 = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.ColumnCompCluster.Serializer.MinimumRequiredFirmwareRevisionMapType>)(o.@MinimumRequiredFirmwareRevisionMap));
                    // Fourteen slots in member order. Slots 2 to 5 and 13 belong to lists and are
                    // never set; the other nine guard single-valued members.
                    bool[] paramsRead = new bool[14];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((!(this.IsXmlnsAttribute(this.Reader.Name)))) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations11 = 0;
                    int readerCount11 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!(paramsRead[0]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id11_ModuleType) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@ModuleType = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!(paramsRead[1]) 
                                            && ((object)(this.Reader.LocalName) == (object)(this.id26_XMLResources) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                    o.@XMLResources = this.Read2_XMLResourcesType(false, true);
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((object)(this.Reader.LocalName) == (object)(this.id27_ChromTraces) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                        if ((a6 == null)) {
                                            this.Reader.Skip();
                                        }
                                        else {
                                            a6.Add(this.Read6_SignalProperties(false, true));
                                        }
                                    }
                                    else {
                                        if (((object)(this.Reader.LocalName) == (object)(this.id28_AuxTraces) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                            if ((a7 == null)) {
                                                this.Reader.Skip();
                                            }
                                            else {
                                                a7.Add(this.Read6_SignalProperties(false, true));
                                            }
                                        }
                                        else {
                                            if (((object)(this.Reader.LocalName) == (object)(this.id29_MonitorTraces) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                                if ((a8 == null)) {
                                                    this.Reader.Skip();
                                                }
                                                else {
                                                    a8.Add(this.Read6_SignalProperties(false, true));
                                                }
                                            }
                                            else {
                                                if (((object)(this.Reader.LocalName) == (object)(this.id30_ExpectedTraces) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                                    if ((ac == null)) {
                                                        this.Reader.Skip();
                                                    }
                                                    else {
                                                        ac.Add(this.Read8_ExpectedTracesProperties(false, true));
                                                    }
                                                }
                                                else {
                                                    if (((!(paramsRead[6]) 
                                                                && ((object)(this.Reader.LocalName) == (object)(this.id31_ModuleShortName) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                        o.@ModuleShortName = this.Reader.ReadElementString();
                                                        paramsRead[6] = true;
                                                    }
                                                    else {
                                                        if (((!(paramsRead[7]) 
                                                                    && ((object)(this.Reader.LocalName) == (object)(this.id32_MaxTimeTableEntries) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                            o.@MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                                            paramsRead[7] = true;
                                                        }
                                                        else {
                                                            if (((!(paramsRead[8]) 
                                                                        && ((object)(this.Reader.LocalName) == (object)(this.id65_FirmwarePlatform) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                                // The FirmwarePlatform text goes through Read10,
                                                                // which throws on names outside its three members.
                                                                o.@FirmwarePlatform = this.Read10_FirmwarePlatformEnum(this.Reader.ReadElementString());
                                                                paramsRead[8] = true;
                                                            }
                                                            else {
                                                                if (((!(paramsRead[9]) 
                                                                            && ((object)(this.Reader.LocalName) == (object)(this.id66_Item) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                                    // id66_Item holds the
                                                                    // MinimumRequiredFirmwareRevision name. The same
                                                                    // atom is matched inside Read15's map entries.
                                                                    o.@MinimumRequiredFirmwareRevision = this.Reader.ReadElementString();
                                                                    paramsRead[9] = true;
                                                                }
                                                                else {
                                                                    if (((!(paramsRead[10]) 
                                                                                && ((object)(this.Reader.LocalName) == (object)(this.id67_DeviceSeries) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                                        o.@DeviceSeries = this.Read11_DeviceSeriesEnum(this.Reader.ReadElementString());
                                                                        paramsRead[10] = true;
                                                                    }
                                                                    else {
                                                                        if (((!(paramsRead[11]) 
                                                                                    && ((object)(this.Reader.LocalName) == (object)(this.id68_SupportedCapabilities) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                                            // SupportedCapabilities and ColumnResources are
                                                                            // single nested objects, read once each through
                                                                            // Read13 and Read14.
                                                                            o.@SupportedCapabilities = this.Read13_Item(false, true);
                                                                            paramsRead[11] = true;
                                                                        }
                                                                        else {
                                                                            if (((!(paramsRead[12]) 
                                                                                        && ((object)(this.Reader.LocalName) == (object)(this.id69_ColumnResources) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                                                o.@ColumnResources = this.Read14_ColumnResourcesType(false, true);
                                                                                paramsRead[12] = true;
                                                                            }
                                                                            else {
                                                                                // Each MinimumRequiredFirmwareRevisionMap element
                                                                                // appends one entry. A module type listed twice
                                                                                // yields two entries, since the list is filled in
                                                                                // document order with no lookup by key.
                                                                                if (((object)(this.Reader.LocalName) == (object)(this.id70_Item) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                                                                    if ((a13 == null)) {
                                                                                        this.Reader.Skip();
                                                                                    }
                                                                                    else {
                                                                                        a13.Add(this.Read15_Item(false, true));
                                                                                    }
                                                                                }
                                                                                else {
                                                                                    this.UnknownNode(((object)(o)), @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries, :SupportedCapabilities, :ColumnResources, :MinimumRequiredFirmwareRevisionMap");
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries, :SupportedCapabilities, :ColumnResources, :MinimumRequiredFirmwareRevisionMap");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations11, ref readerCount11);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds one revision map entry from at most one ModuleType and at most one
                /// MinimumRequiredFirmwareRevision, both kept as raw strings.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnCompCluster.Serializer.MinimumRequiredFirmwareRevisionMapType Read15_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(((xsiType == null) 
                                    || ((object)(xsiType.Name) == (object)(this.id71_Item) && (object)(xsiType.Namespace) == (object)(this.id2_Item))))))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.ColumnCompCluster.Serializer.MinimumRequiredFirmwareRevisionMapType o = new global::Agilent.LCDrivers.ColumnCompCluster.Serializer.MinimumRequiredFirmwareRevisionMapType();
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((!(this.IsXmlnsAttribute(this.Reader.Name)))) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations12 = 0;
                    int readerCount12 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!(paramsRead[0]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id11_ModuleType) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@ModuleType = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!(paramsRead[1]) 
                                            && ((object)(this.Reader.LocalName) == (object)(this.id66_Item) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                    o.@MinimumRequiredFirmwareRevision = this.Reader.ReadElementString();
                                    paramsRead[1] = true;
                                }
                                else {
                                    this.UnknownNode(((object)(o)), @":ModuleType, :MinimumRequiredFirmwareRevision");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":ModuleType, :MinimumRequiredFirmwareRevision");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations12, ref readerCount12);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds ColumnResources from its single ColumnTagsDriverItems string. A second
                /// occurrence goes to UnknownNode.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnResourcesType Read14_ColumnResourcesType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(((xsiType == null) 
                                    || ((object)(xsiType.Name) == (object)(this.id72_ColumnResourcesType) && (object)(xsiType.Namespace) == (object)(this.id2_Item))))))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnResourcesType o = new global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnResourcesType();
                    bool[] paramsRead = new bool[1];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((!(this.IsXmlnsAttribute(this.Reader.Name)))) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations13 = 0;
                    int readerCount13 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!(paramsRead[0]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id73_ColumnTagsDriverItems) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@ColumnTagsDriverItems = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":ColumnTagsDriverItems");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":ColumnTagsDriverItems");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations13, ref readerCount13);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds SupportedCapabilities: two ints, each read once, and two string lists
                /// read any number of times.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnCompCluster.Serializer.SupportedClusterCapabilitiesType Read13_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(((xsiType == null) 
                                    || ((object)(xsiType.Name) == (object)(this.id74_Item) && (object)(xsiType.Namespace) == (object)(this.id2_Item))))))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.ColumnCompCluster.Serializer.SupportedClusterCapabilitiesType o = new global::Agilent.LCDrivers.ColumnCompCluster.Serializer.SupportedClusterCapabilitiesType();
                    if ((o.@SupportedColumnCompTypes == null)) {
                        o.@SupportedColumnCompTypes = new System.Collections.Generic.List<string>();
                    }
                    global::System.Collections.Generic.List<string> a10 = ((global::System.Collections.Generic.List<string>)(o.@SupportedColumnCompTypes));
                    if ((o.@ColumnCompThatSupportsOnly2PosValve == null)) {
                        o.@ColumnCompThatSupportsOnly2PosValve = new System.Collections.Generic.List<string>();
                    }
                    global::System.Collections.Generic.List<string> a11 = ((global::System.Collections.Generic.List<string>)(o.@ColumnCompThatSupportsOnly2PosValve));
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((!(this.IsXmlnsAttribute(this.Reader.Name)))) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations14 = 0;
                    int readerCount14 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!(paramsRead[0]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id75_MaxNumberOfColumnComp) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                // Both counts are parsed with XmlConvert.ToInt32, so text that is
                                // not an integer fails the read.
                                o.@MaxNumberOfColumnComp = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!(paramsRead[1]) 
                                            && ((object)(this.Reader.LocalName) == (object)(this.id76_Item) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                    o.@MaxNumberOfColumnCompSupportingOnly2PosValve = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    // Each element's text becomes one list entry, so two
                                    // SupportedColumnCompTypes elements give a two-item list. The
                                    // ColumnCompThatSupportsOnly2PosValve list below is filled the
                                    // same way.
                                    if (((object)(this.Reader.LocalName) == (object)(this.id77_SupportedColumnCompTypes) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                        a10.Add(this.Reader.ReadElementString());
                                    }
                                    else {
                                        if (((object)(this.Reader.LocalName) == (object)(this.id78_Item) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                            a11.Add(this.Reader.ReadElementString());
                                        }
                                        else {
                                            this.UnknownNode(((object)(o)), @":MaxNumberOfColumnComp, :MaxNumberOfColumnCompSupportingOnly2PosValve, :SupportedColumnCompTypes, :ColumnCompThatSupportsOnly2PosValve");
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":MaxNumberOfColumnComp, :MaxNumberOfColumnCompSupportingOnly2PosValve, :SupportedColumnCompTypes, :ColumnCompThatSupportsOnly2PosValve");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations14, ref readerCount14);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reverse of Write11. Exactly two texts are accepted, each equal to a member name;
                /// anything else throws with DeviceSeriesEnum in the message.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum Read11_DeviceSeriesEnum(string s) {
                    switch (s) {
                        case @"LC11001200":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC11001200;
                        case @"LC1120":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC1120;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum));
                    }
                }
                
                /// <summary>
                /// Reverse of Write10. Unknown and the other two member names map back to their
                /// members, and any other text throws.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum Read10_FirmwarePlatformEnum(string s) {
                    switch (s) {
                        case @"Unknown":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Unknown;
                        case @"Leonardo":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Leonardo;
                        case @"Nucleus":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Nucleus;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum));
                    }
                }
                
                /// <summary>
                /// Builds an LCDeviceCapabilityBaseType, or hands the work to Read16 when the
                /// xsi:type names ColumnCompClusterCapability. Besides the base capability members
                /// it reads FirmwarePlatform, MinimumRequiredFirmwareRevision and DeviceSeries.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType Read12_LCDeviceCapabilityBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(((xsiType == null) 
                                    || ((object)(xsiType.Name) == (object)(this.id24_LCDeviceCapabilityBaseType) && (object)(xsiType.Namespace) == (object)(this.id2_Item))))))) {
                        if (((object)(xsiType.Name) == (object)(this.id25_ColumnCompClusterCapability) && (object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                            return this.Read16_ColumnCompClusterCapability(isNullable, false);
                        }
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType();
                    if ((o.@ChromTraces == null)) {
                        o.@ChromTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a6 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.@ChromTraces));
                    if ((o.@AuxTraces == null)) {
                        o.@AuxTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a7 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.@AuxTraces));
                    if ((o.@MonitorTraces == null)) {
                        o.@MonitorTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a8 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.@MonitorTraces));
                    if ((o.@ExpectedTraces == null)) {
                        o.@ExpectedTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> ac = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)(o.@ExpectedTraces));
                    // Eleven slots: the eight base members numbered as in Read9, then 8
                    // FirmwarePlatform, 9 MinimumRequiredFirmwareRevision and 10 DeviceSeries.
                    bool[] paramsRead = new bool[11];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((!(this.IsXmlnsAttribute(this.Reader.Name)))) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations15 = 0;
                    int readerCount15 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!(paramsRead[0]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id11_ModuleType) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@ModuleType = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!(paramsRead[1]) 
                                            && ((object)(this.Reader.LocalName) == (object)(this.id26_XMLResources) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                    o.@XMLResources = this.Read2_XMLResourcesType(false, true);
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((object)(this.Reader.LocalName) == (object)(this.id27_ChromTraces) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                        if ((a6 == null)) {
                                            this.Reader.Skip();
                                        }
                                        else {
                                            a6.Add(this.Read6_SignalProperties(false, true));
                                        }
                                    }
                                    else {
                                        if (((object)(this.Reader.LocalName) == (object)(this.id28_AuxTraces) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                            if ((a7 == null)) {
                                                this.Reader.Skip();
                                            }
                                            else {
                                                a7.Add(this.Read6_SignalProperties(false, true));
                                            }
                                        }
                                        else {
                                            if (((object)(this.Reader.LocalName) == (object)(this.id29_MonitorTraces) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                                if ((a8 == null)) {
                                                    this.Reader.Skip();
                                                }
                                                else {
                                                    a8.Add(this.Read6_SignalProperties(false, true));
                                                }
                                            }
                                            else {
                                                if (((object)(this.Reader.LocalName) == (object)(this.id30_ExpectedTraces) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                                    if ((ac == null)) {
                                                        this.Reader.Skip();
                                                    }
                                                    else {
                                                        ac.Add(this.Read8_ExpectedTracesProperties(false, true));
                                                    }
                                                }
                                                else {
                                                    if (((!(paramsRead[6]) 
                                                                && ((object)(this.Reader.LocalName) == (object)(this.id31_ModuleShortName) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                        o.@ModuleShortName = this.Reader.ReadElementString();
                                                        paramsRead[6] = true;
                                                    }
                                                    else {
                                                        if (((!(paramsRead[7]) 
                                                                    && ((object)(this.Reader.LocalName) == (object)(this.id32_MaxTimeTableEntries) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                            o.@MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                                            paramsRead[7] = true;
                                                        }
                                                        else {
                                                            if (((!(paramsRead[8]) 
                                                                        && ((object)(this.Reader.LocalName) == (object)(this.id65_FirmwarePlatform) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                                o.@FirmwarePlatform = this.Read10_FirmwarePlatformEnum(this.Reader.ReadElementString());
                                                                paramsRead[8] = true;
                                                            }
                                                            else {
                                                                if (((!(paramsRead[9]) 
                                                                            && ((object)(this.Reader.LocalName) == (object)(this.id66_Item) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                                    o.@MinimumRequiredFirmwareRevision = this.Reader.ReadElementString();
                                                                    paramsRead[9] = true;
                                                                }
                                                                else {
                                                                    if (((!(paramsRead[10]) 
                                                                                && ((object)(this.Reader.LocalName) == (object)(this.id67_DeviceSeries) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                                        o.@DeviceSeries = this.Read11_DeviceSeriesEnum(this.Reader.ReadElementString());
                                                                        paramsRead[10] = true;
                                                                    }
                                                                    else {
                                                                        this.UnknownNode(((object)(o)), @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries");
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations15, ref readerCount15);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// No callbacks are registered; every type is read by the direct ReadNN calls.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Adds every name the Read methods compare against to the reader's name table and
                /// keeps the returned instances. The reader hands out those same instances for
                /// LocalName and NamespaceURI, which is what makes the reference comparisons work.
                /// A name compared without being added here would leave its field null, and it
                /// would never match.
                /// </summary>
                protected override void InitIDs() {
                    this.id29_MonitorTraces = this.Reader.NameTable.Add(@"MonitorTraces");
                    this.id74_Item = this.Reader.NameTable.Add(@"SupportedClusterCapabilitiesType");
                    this.id67_DeviceSeries = this.Reader.NameTable.Add(@"DeviceSeries");
                    this.id8_DefaultUnits = this.Reader.NameTable.Add(@"DefaultUnits");
                    this.id42_SpectrumProperties = this.Reader.NameTable.Add(@"SpectrumProperties");
                    this.id56_MethodLower = this.Reader.NameTable.Add(@"MethodLower");
                    this.id10_UnitDefinition = this.Reader.NameTable.Add(@"UnitDefinition");
                    this.id73_ColumnTagsDriverItems = this.Reader.NameTable.Add(@"ColumnTagsDriverItems");
                    this.id35_TTEntryProperty = this.Reader.NameTable.Add(@"TTEntryProperty");
                    this.id21_FirmwareFormatString = this.Reader.NameTable.Add(@"FirmwareFormatString");
                    this.id44_TraceType = this.Reader.NameTable.Add(@"TraceType");
                    this.id22_UnitDictionaryType = this.Reader.NameTable.Add(@"UnitDictionaryType");
                    this.id53_SpectrumType = this.Reader.NameTable.Add(@"SpectrumType");
                    this.id37_TraceRampType = this.Reader.NameTable.Add(@"TraceRampType");
                    this.id45_DetectorName = this.Reader.NameTable.Add(@"DetectorName");
                    this.id13_Type = this.Reader.NameTable.Add(@"Type");
                    this.id65_FirmwarePlatform = this.Reader.NameTable.Add(@"FirmwarePlatform");
                    this.id70_Item = this.Reader.NameTable.Add(@"MinimumRequiredFirmwareRevisionMap");
                    this.id69_ColumnResources = this.Reader.NameTable.Add(@"ColumnResources");
                    this.id17_UnitDescriptionType = this.Reader.NameTable.Add(@"UnitDescriptionType");
                    this.id11_ModuleType = this.Reader.NameTable.Add(@"ModuleType");
                    this.id4_DeviceCapability = this.Reader.NameTable.Add(@"DeviceCapability");
                    this.id38_TraceName = this.Reader.NameTable.Add(@"TraceName");
                    this.id62_StatusDriverItems = this.Reader.NameTable.Add(@"StatusDriverItems");
                    this.id36_MethodProperty_Home = this.Reader.NameTable.Add(@"MethodProperty_Home");
                    // This atom is the namespace tested in every match above.
                    this.id2_Item = this.Reader.NameTable.Add(@"");
                    this.id23_DeviceCapabilityBaseType = this.Reader.NameTable.Add(@"DeviceCapabilityBaseType");
                    this.id51_X2AxisUnit = this.Reader.NameTable.Add(@"X2AxisUnit");
                    this.id27_ChromTraces = this.Reader.NameTable.Add(@"ChromTraces");
                    this.id43_RawdataChannel = this.Reader.NameTable.Add(@"RawdataChannel");
                    this.id55_MethodDefault = this.Reader.NameTable.Add(@"MethodDefault");
                    this.id32_MaxTimeTableEntries = this.Reader.NameTable.Add(@"MaxTimeTableEntries");
                    this.id24_LCDeviceCapabilityBaseType = this.Reader.NameTable.Add(@"LCDeviceCapabilityBaseType");
                    this.id15_BaseUnit = this.Reader.NameTable.Add(@"BaseUnit");
                    this.id7_DeviceUnitsType = this.Reader.NameTable.Add(@"DeviceUnitsType");
                    this.id28_AuxTraces = this.Reader.NameTable.Add(@"AuxTraces");
                    this.id3_schemaVersion = this.Reader.NameTable.Add(@"schemaVersion");
                    this.id58_ConfigDefault = this.Reader.NameTable.Add(@"ConfigDefault");
                    this.id78_Item = this.Reader.NameTable.Add(@"ColumnCompThatSupportsOnly2PosValve");
                    this.id39_YAxisUnit = this.Reader.NameTable.Add(@"YAxisUnit");
                    this.id18_Unit = this.Reader.NameTable.Add(@"Unit");
                    this.id48_SignalIndex = this.Reader.NameTable.Add(@"SignalIndex");
                    this.id60_ConfigDriverItems = this.Reader.NameTable.Add(@"ConfigDriverItems");
                    this.id31_ModuleShortName = this.Reader.NameTable.Add(@"ModuleShortName");
                    this.id57_MethodUpper = this.Reader.NameTable.Add(@"MethodUpper");
                    this.id50_XAxisMultiplier = this.Reader.NameTable.Add(@"XAxisMultiplier");
                    this.id59_StatusDefault = this.Reader.NameTable.Add(@"StatusDefault");
                    this.id75_MaxNumberOfColumnComp = this.Reader.NameTable.Add(@"MaxNumberOfColumnComp");
                    this.id47_SampleInterval = this.Reader.NameTable.Add(@"SampleInterval");
                    this.id77_SupportedColumnCompTypes = this.Reader.NameTable.Add(@"SupportedColumnCompTypes");
                    this.id34_TTEntryType = this.Reader.NameTable.Add(@"TTEntryType");
                    this.id63_DiagDriverItems = this.Reader.NameTable.Add(@"DiagDriverItems");
                    this.id30_ExpectedTraces = this.Reader.NameTable.Add(@"ExpectedTraces");
                    this.id46_CollectTrace = this.Reader.NameTable.Add(@"CollectTrace");
                    this.id54_XMLResourcesType = this.Reader.NameTable.Add(@"XMLResourcesType");
                    this.id26_XMLResources = this.Reader.NameTable.Add(@"XMLResources");
                    this.id6_EMFEvents = this.Reader.NameTable.Add(@"EMFEvents");
                    this.id52_X2AxisMultiplier = this.Reader.NameTable.Add(@"X2AxisMultiplier");
                    this.id66_Item = this.Reader.NameTable.Add(@"MinimumRequiredFirmwareRevision");
                    this.id9_ModuleUnits = this.Reader.NameTable.Add(@"ModuleUnits");
                    this.id40_YAxisMultiplier = this.Reader.NameTable.Add(@"YAxisMultiplier");
                    this.id33_ExpectedTracesProperties = this.Reader.NameTable.Add(@"ExpectedTracesProperties");
                    this.id12_UnitDefinitionType = this.Reader.NameTable.Add(@"UnitDefinitionType");
                    this.id16_ConversionUnits = this.Reader.NameTable.Add(@"ConversionUnits");
                    this.id68_SupportedCapabilities = this.Reader.NameTable.Add(@"SupportedCapabilities");
                    this.id5_DeviceUnits = this.Reader.NameTable.Add(@"DeviceUnits");
                    this.id41_SignalProperties = this.Reader.NameTable.Add(@"SignalProperties");
                    this.id25_ColumnCompClusterCapability = this.Reader.NameTable.Add(@"ColumnCompClusterCapability");
                    this.id64_MethodDriverItems = this.Reader.NameTable.Add(@"MethodDriverItems");
                    this.id49_XAxisUnit = this.Reader.NameTable.Add(@"XAxisUnit");
                    this.id20_MaskString = this.Reader.NameTable.Add(@"MaskString");
                    this.id72_ColumnResourcesType = this.Reader.NameTable.Add(@"ColumnResourcesType");
                    this.id14_PropertyName = this.Reader.NameTable.Add(@"PropertyName");
                    this.id19_FormatString = this.Reader.NameTable.Add(@"FormatString");
                    this.id61_DeviceCapabilityDriverItems = this.Reader.NameTable.Add(@"DeviceCapabilityDriverItems");
                    this.id71_Item = this.Reader.NameTable.Add(@"MinimumRequiredFirmwareRevisionMapType");
                    this.id76_Item = this.Reader.NameTable.Add(@"MaxNumberOfColumnCompSupportingOnly2PosValve");
                    this.id1_LCCapabilitiesBaseType = this.Reader.NameTable.Add(@"LCCapabilitiesBaseType");
                }
            }
            
            /// <summary>
            /// Binds the reader and writer classes to XmlSerializer. The base class calls
            /// CreateReader for each Deserialize and CreateWriter for each Serialize, so every
            /// operation gets a fresh instance with its own state.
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
            /// Serializer for the LCCapabilitiesBaseType root. Create returns it, and the
            /// contract's GetSerializer and TypedSerializers supply it as well.
            /// </summary>
            public sealed class LCCapabilitiesBaseTypeSerializer : XmlSerializer1 {
                /// <summary>
                /// IsStartElement first moves to content, so leading whitespace and comments are
                /// skipped. It then requires an element named LCCapabilitiesBaseType in the same
                /// namespace that Read24 checks.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"LCCapabilitiesBaseType", @"");
                }
                
                /// <summary>
                /// The cast holds because XmlSerializer1.CreateWriter supplied this writer class.
                /// The object goes straight to Write24, which does its own type checks.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterLCCapabilitiesBaseType)(writer)).Write24_LCCapabilitiesBaseType(objectToSerialize);
                }
                
                /// <summary>
                /// Returns whatever Read24 produced: null for a nil root or when no element is
                /// found, otherwise the root object.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderLCCapabilitiesBaseType)(reader)).Read24_LCCapabilitiesBaseType();
                }
            }
            
            /// <summary>
            /// Tells XmlSerializer which read and write entry points and which serializers this
            /// code offers, keyed by type. Only LCCapabilitiesBaseType is registered.
            /// </summary>
            public class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation {
                /// <summary>
                /// The three tables are built on first access and reused on every later access.
                /// </summary>
                private global::System.Collections.Hashtable readMethods;
                
                private global::System.Collections.Hashtable writeMethods;
                
                private global::System.Collections.Hashtable typedSerializers;
                
                /// <summary>
                /// Each access returns a new reader, so no interned-name state is shared between
                /// uses.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new XmlSerializationReaderLCCapabilitiesBaseType();
                    }
                }
                
                /// <summary>
                /// Each access likewise returns a new writer.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new XmlSerializationWriterLCCapabilitiesBaseType();
                    }
                }
                
                /// <summary>
                /// Maps the root type's key string to the name of the top-level read method,
                /// Read24_LCCapabilitiesBaseType.
                /// </summary>
                public override global::System.Collections.Hashtable ReadMethods {
                    get {
                        if ((this.readMethods == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::"] = @"Read24_LCCapabilitiesBaseType";
                            // This second null test keeps a table that was stored after the first
                            // test. Both candidate tables hold the same single entry, so lookups
                            // give the same answer either way.
                            if ((this.readMethods == null)) {
                                this.readMethods = _tmp;
                            }
                        }
                        return this.readMethods;
                    }
                }
                
                /// <summary>
                /// Uses the same key as ReadMethods, mapped to Write24_LCCapabilitiesBaseType.
                /// </summary>
                public override global::System.Collections.Hashtable WriteMethods {
                    get {
                        if ((this.writeMethods == null)) {
                            global::System.Collections.Hashtable _tmp1 = new global::System.Collections.Hashtable();
                            _tmp1[@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::"] = @"Write24_LCCapabilitiesBaseType";
                            if ((this.writeMethods == null)) {
                                this.writeMethods = _tmp1;
                            }
                        }
                        return this.writeMethods;
                    }
                }
                
                /// <summary>
                /// Maps the same key to a serializer instance, which is stored in the table and
                /// handed to everyone who reads it.
                /// </summary>
                public override global::System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((this.typedSerializers == null)) {
                            global::System.Collections.Hashtable _tmp2 = new global::System.Collections.Hashtable();
                            _tmp2.Add(@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::", new LCCapabilitiesBaseTypeSerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp2;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// Exact type test: a subclass of LCCapabilitiesBaseType, or any other type, gets
                /// false.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for the exact root type and null for anything else,
                /// matching CanSerialize.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType))) {
                        return new LCCapabilitiesBaseTypeSerializer();
                    }
                    return null;
                }
            }
        }
    }
}

#pragma warning restore 1591
