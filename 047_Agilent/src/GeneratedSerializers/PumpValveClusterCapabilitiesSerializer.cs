/*
 * Converts an LCCapabilitiesBaseType object graph to and from XML through the
 * System.Xml.Serialization base classes. Create returns LCCapabilitiesBaseTypeSerializer, whose
 * Serialize and Deserialize cast the base writer or reader to the two nested classes and call
 * their entry methods, Write23 and Read23. Each WriteN method opens an element, writes its members
 * in a fixed order and recurses into child types. Each ReadN method builds an object, fills it
 * from child elements in any order and recurses the same way. The reader matches names by
 * reference, so InitIDs must fill its name fields from the reader's name table before parsing
 * starts.
 */
using System.Xml.Serialization;

namespace GeneratedSerializers {

    /// <summary>
    /// Public entry point. It exposes only Create; the nested Content types are private to it, so
    /// callers see a plain XmlSerializer and never touch the writer or reader classes directly.
    /// </summary>
    public static class PumpValveClusterCapabilitiesSerializer {

        /// <summary>
        /// Returns a new serializer on every call, with nothing cached here. The object reads and
        /// writes only a root element named LCCapabilitiesBaseType in no namespace. Its Serialize
        /// fails for any object whose runtime type is not exactly LCCapabilitiesBaseType, because
        /// Write22 is entered with needType false and so demands an exact type match.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new Content.LCCapabilitiesBaseTypeSerializer();
        }

        /// <summary>
        /// Groups the writer, the reader, the typed serializer and the contract class. Because the
        /// class is private, outside code can reach these types only through Create, and their
        /// public modifiers do not widen that.
        /// </summary>
        private static class Content {

            /// <summary>
            /// Turns an object graph into XML through the XmlWriter held by the base class. Each
            /// member method takes an element name n, a namespace ns and the object. isNullable
            /// decides whether a null object is written as an xsi:nil element or left out.
            /// needType, when true, skips the exact-type test and emits xsi:type, which is how a
            /// derived object stored in a base-typed slot announces its real type to the reader.
            /// </summary>
            public class XmlSerializationWriterLCCapabilitiesBaseType : System.Xml.Serialization.XmlSerializationWriter {

                /// <summary>
                /// Top-level entry, called by LCCapabilitiesBaseTypeSerializer.Serialize with an
                /// untyped object. A null root still produces an element, written as an xsi:nil
                /// literal, so the output is always a one-element document and never an empty one.
                /// </summary>
                public void Write23_LCCapabilitiesBaseType(object o) {
                    this.WriteStartDocument();
                    if ((o == null)) {
                        this.WriteNullTagLiteral(@"LCCapabilitiesBaseType", @"");
                        return;
                    }
                    this.TopLevelElement();
                    // The cast throws InvalidCastException for an object that is not an
                    // LCCapabilitiesBaseType at all. isNullable true has no effect here because
                    // null was handled above. needType false makes Write22 reject any subclass.
                    this.Write22_LCCapabilitiesBaseType(@"LCCapabilitiesBaseType", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)(o)), true, false);
                }

                /// <summary>
                /// Writes the root element. The schemaVersion attribute comes first because an
                /// XmlWriter accepts attributes only before child content. After it come the
                /// DeviceCapability items, DeviceUnits and the EMFEvents numbers, in that order.
                /// Every child call passes isNullable false, so a null member is left out rather
                /// than written as nil.
                /// </summary>
                private void Write22_LCCapabilitiesBaseType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o, bool isNullable, bool needType) {
                    // A null object is written as nil only when the caller asks for it. Every
                    // nested call in this writer passes false, so a null child leaves no trace in
                    // the output. The reader then keeps the constructor's value for that member.
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // With needType false the runtime type must equal the declared type exactly.
                    // LCCapabilitiesBaseType has no derived writer here, so a subclass instance is
                    // rejected through CreateUnknownTypeException rather than written with only
                    // its base members.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }

                    // Opens the element for o. The same object is passed again to WriteEndElement
                    // below, and the two calls must stay paired for every object written.
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"LCCapabilitiesBaseType", @"");
                    }
                    // WriteAttribute leaves out a null value, so an unset schemaVersion produces
                    // no attribute at all. On reading, the object then keeps whatever its
                    // constructor assigned to schemaVersion.
                    this.WriteAttribute(@"schemaVersion", @"", ((string)(o.schemaVersion)));
                    // Each list entry becomes its own DeviceCapability element directly under the
                    // root, with no wrapping element. A null list and an empty list both write
                    // nothing, and both read back as an empty list. Entries go through Write9,
                    // which forwards the two known derived capability types to their own writers.
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> a1 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>)(o.DeviceCapability));
                    if ((a1 != null)) {
                        for (int i = 0; (i < a1.Count); i = (i + 1)) {
                            this.Write9_DeviceCapabilityBaseType(@"DeviceCapability", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(a1[i])), false, false);
                        }
                    }
                    // DeviceUnits is a single optional child. Write20 receives isNullable false,
                    // so it emits nothing when DeviceUnits is null.
                    this.Write20_DeviceUnitsType(@"DeviceUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)(o.DeviceUnits)), false, false);
                    // Each integer becomes a sibling EMFEvents element, written raw because
                    // XmlConvert output for an int never needs escaping. For example, a list
                    // holding 1, 5 and 9 gives three EMFEvents elements containing 1, 5 and 9, and
                    // Read22 appends them back in the same order.
                    System.Collections.Generic.List<int> a4 = ((global::System.Collections.Generic.List<int>)(o.EMFEvents));
                    if ((a4 != null)) {
                        for (int i = 0; (i < a4.Count); i = (i + 1)) {
                            this.WriteElementStringRaw(@"EMFEvents", @"", System.Xml.XmlConvert.ToString(((int)(a4[i]))));
                        }
                    }
                    // Closes the element opened for o. Nothing may be written to this element
                    // after this call.
                    this.WriteEndElement(o);
                }

                /// <summary>
                /// Writes a DeviceUnitsType: one DefaultUnits child through Write18, then one
                /// ModuleUnits element per list entry through Write19. Both child types carry
                /// UnitDefinition lists, so this call recurses down through Write17 and Write16 to
                /// the unit enum mapper.
                /// </summary>
                private void Write20_DeviceUnitsType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // DeviceUnitsType has no derived type known to this writer. Only an exact
                    // match passes, and any subclass throws.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }

                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"DeviceUnitsType", @"");
                    }
                    // DefaultUnits is written once and left out when it is null. An absent
                    // DefaultUnits reads back as whatever the DeviceUnitsType constructor sets.
                    this.Write18_UnitDictionaryType(@"DefaultUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)(o.DefaultUnits)), false, false);
                    // ModuleUnits entries repeat as siblings without a wrapper. Read20 appends
                    // them in document order, so the list order survives a round trip.
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> a2 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>)(o.ModuleUnits));
                    if ((a2 != null)) {
                        for (int i = 0; (i < a2.Count); i = (i + 1)) {
                            this.Write19_DeviceUnitsTypeModuleUnits(@"ModuleUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits)(a2[i])), false, false);
                        }
                    }
                    this.WriteEndElement(o);
                }

                /// <summary>
                /// Writes one ModuleUnits entry: its UnitDefinition list first, then ModuleType. If
                /// needType were true it would call WriteXsiType with a null name, but its only
                /// caller, Write20, passes needType false.
                /// </summary>
                private void Write19_DeviceUnitsTypeModuleUnits(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o, bool isNullable, bool needType) {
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
                    if ((needType == true)) {
                        this.WriteXsiType(null, @"");
                    }
                    // Each UnitDefinition entry is written through Write17 under the element name
                    // UnitDefinition. This is the same layout that Write18 uses for the dictionary
                    // type.
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a2 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)(o.UnitDefinition));
                    if ((a2 != null)) {
                        for (int i = 0; (i < a2.Count); i = (i + 1)) {
                            this.Write17_UnitDefinitionType(@"UnitDefinition", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)(a2[i])), false, false);
                        }
                    }
                    // WriteElementString leaves out a null string, so a null ModuleType writes no
                    // element. It is written after the list, but Read19 accepts the two in either
                    // order.
                    this.WriteElementString(@"ModuleType", @"", ((string)(o.ModuleType)));
                    this.WriteEndElement(o);
                }

                /// <summary>
                /// Writes a unit definition. Type, PropertyName, one BaseUnit and any number of
                /// ConversionUnits are written, in that order. BaseUnit and every ConversionUnits
                /// entry share Write16, so both have the same child layout and differ only in
                /// element name.
                /// </summary>
                private void Write17_UnitDefinitionType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o, bool isNullable, bool needType) {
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
                    if ((needType == true)) {
                        this.WriteXsiType(@"UnitDefinitionType", @"");
                    }
                    // Type and PropertyName are plain strings. A null value leaves out that
                    // element, and the reader then keeps the constructor's value for it.
                    this.WriteElementString(@"Type", @"", ((string)(o.Type)));
                    this.WriteElementString(@"PropertyName", @"", ((string)(o.PropertyName)));
                    // BaseUnit is a single UnitDescriptionType and is left out when it is null.
                    // The reader keeps only the first BaseUnit it meets.
                    this.Write16_UnitDescriptionType(@"BaseUnit", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)(o.BaseUnit)), false, false);
                    // Every ConversionUnits entry is a sibling element named ConversionUnits. An
                    // empty list writes none, and the reader still produces an empty, non-null
                    // list.
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> a4 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>)(o.ConversionUnits));
                    if ((a4 != null)) {
                        for (int i = 0; (i < a4.Count); i = (i + 1)) {
                            this.Write16_UnitDescriptionType(@"ConversionUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)(a4[i])), false, false);
                        }
                    }
                    this.WriteEndElement(o);
                }

                /// <summary>
                /// Writes a unit description. Unit is an enum, turned into its member name by
                /// Write3, which throws for a value with no named member. The three format strings
                /// follow and are written only when they are not null.
                /// </summary>
                private void Write16_UnitDescriptionType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType o, bool isNullable, bool needType) {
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
                    if ((needType == true)) {
                        this.WriteXsiType(@"UnitDescriptionType", @"");
                    }
                    // Unit is a value type with no Specified flag, so it is always written, even
                    // when it holds the enum's default value. A value outside the named members
                    // throws from Write3 after the start tag is already open.
                    this.WriteElementString(@"Unit", @"", this.Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)(o.Unit))));
                    // The three format strings are independent and optional. Any of them that is
                    // null is simply not written, and the others still appear in this fixed order.
                    this.WriteElementString(@"FormatString", @"", ((string)(o.FormatString)));
                    this.WriteElementString(@"MaskString", @"", ((string)(o.MaskString)));
                    this.WriteElementString(@"FirmwareFormatString", @"", ((string)(o.FirmwareFormatString)));
                    this.WriteEndElement(o);
                }

                /// <summary>
                /// Maps each UnitEnum member to the text of its own name, for example Pressure_bar
                /// to "Pressure_bar". These are exactly the spellings Read3_UnitEnum accepts. A
                /// member added to UnitEnum needs a case both here and in Read3_UnitEnum, or
                /// writing that value throws.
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
                        // Any value with no case, such as a number cast to UnitEnum that no member
                        // has, reaches here. The long cast lets one invariant-culture text format
                        // serve the exception message for any underlying enum type, so a value of
                        // 999 is reported as "999".
                        default:
                        throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes a UnitDictionaryType with the same child layout as Write19:
                /// UnitDefinition entries, then ModuleType. In this writer it is reached only as
                /// DefaultUnits under Write20.
                /// </summary>
                private void Write18_UnitDictionaryType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o, bool isNullable, bool needType) {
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
                    if ((needType == true)) {
                        this.WriteXsiType(@"UnitDictionaryType", @"");
                    }
                    // The entries go through the same Write17 used by ModuleUnits, so a unit
                    // definition looks alike whether it sits in DefaultUnits or in a ModuleUnits
                    // entry.
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a1 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)(o.UnitDefinition));
                    if ((a1 != null)) {
                        for (int i = 0; (i < a1.Count); i = (i + 1)) {
                            this.Write17_UnitDefinitionType(@"UnitDefinition", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)(a1[i])), false, false);
                        }
                    }
                    this.WriteElementString(@"ModuleType", @"", ((string)(o.ModuleType)));
                    this.WriteEndElement(o);
                }

                /// <summary>
                /// Writes one capability. The declared type is DeviceCapabilityBaseType, but the
                /// list may hold derived objects. The runtime-type test below forwards two of them
                /// to their own writers with needType true. That makes those writers emit an
                /// xsi:type attribute naming the real type and skip their own exact-type test.
                /// </summary>
                private void Write9_DeviceCapabilityBaseType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType))) {
                            // For example, a PumpValveClusterCapabilityType in the
                            // DeviceCapability list is written as a DeviceCapability element
                            // carrying xsi:type PumpValveClusterCapabilityType, and Read9 uses
                            // that attribute to pick Read15. The tests compare exact types, so a
                            // class derived further from either type reaches the throw below.
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType))) {
                                this.Write12_LCDeviceCapabilityBaseType(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCapabilityType))) {
                                this.Write15_PumpValveClusterCapabilityType(n, ns, ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCapabilityType)(o)), isNullable, true);
                                return;
                            }
                            throw this.CreateUnknownTypeException(o);
                        }
                    }

                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"DeviceCapabilityBaseType", @"");
                    }
                    // These are the base capability members, in fixed order: ModuleType,
                    // XMLResources, the three trace lists, ExpectedTraces, ModuleShortName and
                    // MaxTimeTableEntries. Write12 and Write15 repeat this same sequence before
                    // their own additions, so a change to the base layout has to be made in all
                    // three methods.
                    this.WriteElementString(@"ModuleType", @"", ((string)(o.ModuleType)));
                    // XMLResources is a single optional child written through Write2. A null
                    // reference leaves it out.
                    this.Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)(o.XMLResources)), false, false);
                    // ChromTraces, AuxTraces and MonitorTraces all go through Write6 and differ
                    // only in element name. Write6 forwards any SpectrumProperties entry to
                    // Write5, so one list can mix plain signals and spectra.
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a4 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.ChromTraces));
                    if ((a4 != null)) {
                        for (int i = 0; (i < a4.Count); i = (i + 1)) {
                            this.Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a4[i])), false, false);
                        }
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a5 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.AuxTraces));
                    if ((a5 != null)) {
                        for (int i = 0; (i < a5.Count); i = (i + 1)) {
                            this.Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a5[i])), false, false);
                        }
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a6 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.MonitorTraces));
                    if ((a6 != null)) {
                        for (int i = 0; (i < a6.Count); i = (i + 1)) {
                            this.Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a6[i])), false, false);
                        }
                    }
                    // Each ExpectedTraces entry is written through Write8. Write8 has no
                    // derived-type branch, so only exact ExpectedTracesProperties objects are
                    // accepted.
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a7 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)(o.ExpectedTraces));
                    if ((a7 != null)) {
                        for (int i = 0; (i < a7.Count); i = (i + 1)) {
                            this.Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)(a7[i])), false, false);
                        }
                    }
                    this.WriteElementString(@"ModuleShortName", @"", ((string)(o.ModuleShortName)));
                    // MaxTimeTableEntries is an int without a Specified flag, so it is always
                    // written; a value of 0 is written as 0.
                    this.WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString(((int)(o.MaxTimeTableEntries))));
                    this.WriteEndElement(o);
                }

                /// <summary>
                /// Writes one expected trace. TraceRampType and YAxisUnit go through the enum
                /// mappers Write7_Item and Write3_UnitEnum, which throw for unnamed values.
                /// YAxisMultiplier, a double, is always written.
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
                    if ((needType == true)) {
                        this.WriteXsiType(@"ExpectedTracesProperties", @"");
                    }
                    // TTEntryType, TTEntryProperty, MethodProperty_Home and TraceName are plain
                    // strings. Each is left out when null.
                    this.WriteElementString(@"TTEntryType", @"", ((string)(o.TTEntryType)));
                    this.WriteElementString(@"TTEntryProperty", @"", ((string)(o.TTEntryProperty)));
                    this.WriteElementString(@"MethodProperty_Home", @"", ((string)(o.MethodProperty_Home)));
                    this.WriteElementString(@"TraceRampType", @"", this.Write7_Item(((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType)(o.TraceRampType))));
                    this.WriteElementString(@"TraceName", @"", ((string)(o.TraceName)));
                    this.WriteElementString(@"YAxisUnit", @"", this.Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)(o.YAxisUnit))));
                    this.WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((double)(o.YAxisMultiplier))));
                    this.WriteEndElement(o);
                }

                /// <summary>
                /// Maps the two ramp types to the names RampUp and StepUp; any other value throws.
                /// Read7_Item performs the reverse mapping.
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
                        throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType");
                    }
                    return s;
                }

                /// <summary>
                /// Writes a SignalProperties entry. Four members are optional in the output: each
                /// is written only when its paired Specified flag is true. The reader sets that
                /// flag when it finds the element, so after a round trip an unset value and an
                /// explicit value stay distinguishable.
                /// </summary>
                private void Write6_SignalProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties))) {
                            // SpectrumProperties is the only derived signal type known here. It is
                            // forwarded to Write5 with needType true, so the element carries
                            // xsi:type SpectrumProperties, which Read6 needs in order to choose
                            // Read5.
                            if ((t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties))) {
                                this.Write5_SpectrumProperties(n, ns, ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)(o)), isNullable, true);
                                return;
                            }
                            throw this.CreateUnknownTypeException(o);
                        }
                    }

                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"SignalProperties", @"");
                    }
                    // RawdataChannel has no Specified flag and is always written, including the
                    // value 0.
                    this.WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString(((int)(o.RawdataChannel))));
                    // For example, with TraceTypeSpecified false and TraceType 3, no TraceType
                    // element appears. Reading the XML back leaves TraceType at its constructor
                    // value and TraceTypeSpecified unset.
                    if (o.TraceTypeSpecified) {
                        this.WriteElementStringRaw(@"TraceType", @"", System.Xml.XmlConvert.ToString(((int)(o.TraceType))));
                    }
                    // DetectorName and TraceName are left out when null. YAxisUnit and
                    // YAxisMultiplier are value types and are always written.
                    this.WriteElementString(@"DetectorName", @"", ((string)(o.DetectorName)));
                    this.WriteElementString(@"TraceName", @"", ((string)(o.TraceName)));
                    this.WriteElementString(@"YAxisUnit", @"", this.Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)(o.YAxisUnit))));
                    this.WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((double)(o.YAxisMultiplier))));
                    // When CollectTraceSpecified is true, XmlConvert writes the bool as lowercase
                    // true or false.
                    if (o.CollectTraceSpecified) {
                        this.WriteElementStringRaw(@"CollectTrace", @"", System.Xml.XmlConvert.ToString(((bool)(o.CollectTrace))));
                    }
                    // When SampleIntervalSpecified is true, SampleInterval is written as a double
                    // in the same invariant form as YAxisMultiplier.
                    if (o.SampleIntervalSpecified) {
                        this.WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString(((double)(o.SampleInterval))));
                    }
                    // SignalIndex is the last base signal member. Write5 repeats all nine of these
                    // members before adding its own.
                    if (o.SignalIndexSpecified) {
                        this.WriteElementStringRaw(@"SignalIndex", @"", System.Xml.XmlConvert.ToString(((int)(o.SignalIndex))));
                    }
                    this.WriteEndElement(o);
                }

                /// <summary>
                /// Writes SpectrumProperties. The first nine members are the SignalProperties ones,
                /// in the same order and under the same Specified rules as Write6; the axis and
                /// spectrum members follow. The base part is repeated here rather than taken from
                /// Write6, so a change to the SignalProperties layout has to be made in both
                /// methods.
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
                    if ((needType == true)) {
                        this.WriteXsiType(@"SpectrumProperties", @"");
                    }
                    this.WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString(((int)(o.RawdataChannel))));
                    if (o.TraceTypeSpecified) {
                        this.WriteElementStringRaw(@"TraceType", @"", System.Xml.XmlConvert.ToString(((int)(o.TraceType))));
                    }
                    this.WriteElementString(@"DetectorName", @"", ((string)(o.DetectorName)));
                    this.WriteElementString(@"TraceName", @"", ((string)(o.TraceName)));
                    this.WriteElementString(@"YAxisUnit", @"", this.Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)(o.YAxisUnit))));
                    this.WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((double)(o.YAxisMultiplier))));
                    if (o.CollectTraceSpecified) {
                        this.WriteElementStringRaw(@"CollectTrace", @"", System.Xml.XmlConvert.ToString(((bool)(o.CollectTrace))));
                    }
                    if (o.SampleIntervalSpecified) {
                        this.WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString(((double)(o.SampleInterval))));
                    }
                    if (o.SignalIndexSpecified) {
                        this.WriteElementStringRaw(@"SignalIndex", @"", System.Xml.XmlConvert.ToString(((int)(o.SignalIndex))));
                    }
                    // XAxisUnit and XAxisMultiplier have no Specified flag and are always written.
                    // XAxisUnit goes through Write3, so an unnamed unit value throws here.
                    this.WriteElementString(@"XAxisUnit", @"", this.Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)(o.XAxisUnit))));
                    this.WriteElementStringRaw(@"XAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((double)(o.XAxisMultiplier))));
                    // X2AxisUnit and X2AxisMultiplier each have their own Specified flag. Either
                    // one can therefore appear without the other.
                    if (o.X2AxisUnitSpecified) {
                        this.WriteElementString(@"X2AxisUnit", @"", this.Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)(o.X2AxisUnit))));
                    }
                    if (o.X2AxisMultiplierSpecified) {
                        this.WriteElementStringRaw(@"X2AxisMultiplier", @"", System.Xml.XmlConvert.ToString(((double)(o.X2AxisMultiplier))));
                    }
                    // SpectrumType is written only when SpectrumTypeSpecified is true. Its text
                    // comes from Write4, which turns Item2DSpectrum into 2DSpectrum.
                    if (o.SpectrumTypeSpecified) {
                        this.WriteElementString(@"SpectrumType", @"", this.Write4_SpectrumTypeEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum)(o.SpectrumType))));
                    }
                    this.WriteEndElement(o);
                }

                /// <summary>
                /// C# member names cannot begin with a digit, so the enum members carry an Item
                /// prefix that is dropped here: Item3DSpectrum is written as 3DSpectrum. Read4
                /// accepts only the prefix-free form.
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
                /// Writes up to ten optional string children of XMLResourcesType in fixed order.
                /// Each null string is left out, so an object whose ten strings are all null
                /// becomes an empty XMLResources element. That empty element reads back with every
                /// member at its constructor value.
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
                    if ((needType == true)) {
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
                /// Writes the most derived capability type. It writes the base capability sequence,
                /// then FirmwarePlatform, MinimumRequiredFirmwareRevision and DeviceSeries, and
                /// last SupportedClusterCapabilities. Write9 and Write12 call it with needType
                /// true, so its element then carries xsi:type PumpValveClusterCapabilityType.
                /// </summary>
                private void Write15_PumpValveClusterCapabilityType(string n, string ns, global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCapabilityType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCapabilityType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }

                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"PumpValveClusterCapabilityType", @"");
                    }
                    // This is the same base sequence as in Write9 and Write12; it must stay in
                    // step with them.
                    this.WriteElementString(@"ModuleType", @"", ((string)(o.ModuleType)));
                    this.Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)(o.XMLResources)), false, false);
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a4 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.ChromTraces));
                    if ((a4 != null)) {
                        for (int i = 0; (i < a4.Count); i = (i + 1)) {
                            this.Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a4[i])), false, false);
                        }
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a5 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.AuxTraces));
                    if ((a5 != null)) {
                        for (int i = 0; (i < a5.Count); i = (i + 1)) {
                            this.Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a5[i])), false, false);
                        }
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a6 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.MonitorTraces));
                    if ((a6 != null)) {
                        for (int i = 0; (i < a6.Count); i = (i + 1)) {
                            this.Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a6[i])), false, false);
                        }
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a7 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)(o.ExpectedTraces));
                    if ((a7 != null)) {
                        for (int i = 0; (i < a7.Count); i = (i + 1)) {
                            this.Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)(a7[i])), false, false);
                        }
                    }
                    // ModuleShortName is left out when null, while MaxTimeTableEntries is always
                    // written.
                    this.WriteElementString(@"ModuleShortName", @"", ((string)(o.ModuleShortName)));
                    this.WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString(((int)(o.MaxTimeTableEntries))));
                    // FirmwarePlatform and DeviceSeries are enums without Specified flags, so they
                    // are always written. A value with no named member throws from Write10 or
                    // Write11 partway through the element, after the earlier children have been
                    // sent to the writer.
                    this.WriteElementString(@"FirmwarePlatform", @"", this.Write10_FirmwarePlatformEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum)(o.FirmwarePlatform))));
                    // MinimumRequiredFirmwareRevision is plain text and is left out when null. The
                    // reader matches it through the field id66_Item.
                    this.WriteElementString(@"MinimumRequiredFirmwareRevision", @"", ((string)(o.MinimumRequiredFirmwareRevision)));
                    this.WriteElementString(@"DeviceSeries", @"", this.Write11_DeviceSeriesEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum)(o.DeviceSeries))));
                    // SupportedClusterCapabilities is a single child written by Write14_Item, and
                    // a null reference writes nothing. This member is what separates this type's
                    // layout from Write12's.
                    this.Write14_Item(@"SupportedClusterCapabilities", @"", ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.SupportedClusterCapabilitiesType)(o.SupportedClusterCapabilities)), false, false);
                    this.WriteEndElement(o);
                }

                /// <summary>
                /// Writes the cluster capabilities. PossiblePumpTypes become repeated plain string
                /// elements and PossibleValveTypes repeated structured elements. MaxNumberOfValves
                /// is always written as an int.
                /// </summary>
                private void Write14_Item(string n, string ns, global::Agilent.LCDrivers.PumpValveCluster.Serializer.SupportedClusterCapabilitiesType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.SupportedClusterCapabilitiesType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }

                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"SupportedClusterCapabilitiesType", @"");
                    }
                    // Each string becomes a PossiblePumpTypes element. A null entry inside the
                    // list is skipped by WriteElementString, so a list of "A", null and "B" writes
                    // two elements and reads back as a two-entry list.
                    System.Collections.Generic.List<string> a2 = ((global::System.Collections.Generic.List<string>)(o.PossiblePumpTypes));
                    if ((a2 != null)) {
                        for (int i = 0; (i < a2.Count); i = (i + 1)) {
                            this.WriteElementString(@"PossiblePumpTypes", @"", ((string)(a2[i])));
                        }
                    }
                    // Each PossibleValveTypes entry is written through Write13. Since Write13 has
                    // no derived-type branch, only exact PossibleValveType objects pass.
                    System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.PossibleValveType> a3 = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.PossibleValveType>)(o.PossibleValveTypes));
                    if ((a3 != null)) {
                        for (int i = 0; (i < a3.Count); i = (i + 1)) {
                            this.Write13_PossibleValveType(@"PossibleValveTypes", @"", ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.PossibleValveType)(a3[i])), false, false);
                        }
                    }
                    // MaxNumberOfValves has no Specified flag and so is always present, even when
                    // it is 0.
                    this.WriteElementStringRaw(@"MaxNumberOfValves", @"", System.Xml.XmlConvert.ToString(((int)(o.MaxNumberOfValves))));
                    this.WriteEndElement(o);
                }

                /// <summary>
                /// Writes one valve type: ModuleType, then the SupportsExchangeableValveHead flag,
                /// always written as true or false, then HeadId, which is left out when null.
                /// </summary>
                private void Write13_PossibleValveType(string n, string ns, global::Agilent.LCDrivers.PumpValveCluster.Serializer.PossibleValveType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.PossibleValveType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }

                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"PossibleValveType", @"");
                    }
                    this.WriteElementString(@"ModuleType", @"", ((string)(o.ModuleType)));
                    this.WriteElementStringRaw(@"SupportsExchangeableValveHead", @"", System.Xml.XmlConvert.ToString(((bool)(o.SupportsExchangeableValveHead))));
                    this.WriteElementString(@"HeadId", @"", ((string)(o.HeadId)));
                    this.WriteEndElement(o);
                }

                /// <summary>
                /// Writes the names of the two DeviceSeries members; any other value throws. Read11
                /// accepts exactly these strings.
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
                /// Writes the names of the three FirmwarePlatform members. Unknown is an ordinary
                /// named member here, so it is written like the others and does not reach the
                /// exception.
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
                /// Writes LCDeviceCapabilityBaseType: the base capability sequence plus
                /// FirmwarePlatform, MinimumRequiredFirmwareRevision and DeviceSeries. A
                /// PumpValveClusterCapabilityType handed to it with needType false is forwarded to
                /// Write15, which adds SupportedClusterCapabilities.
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
                            if ((t == typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCapabilityType))) {
                                this.Write15_PumpValveClusterCapabilityType(n, ns, ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCapabilityType)(o)), isNullable, true);
                                return;
                            }
                            throw this.CreateUnknownTypeException(o);
                        }
                    }

                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"LCDeviceCapabilityBaseType", @"");
                    }
                    // The base sequence again, identical to Write9's. Only the three LC members
                    // after it differ.
                    this.WriteElementString(@"ModuleType", @"", ((string)(o.ModuleType)));
                    this.Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)(o.XMLResources)), false, false);
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a4 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.ChromTraces));
                    if ((a4 != null)) {
                        for (int i = 0; (i < a4.Count); i = (i + 1)) {
                            this.Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a4[i])), false, false);
                        }
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a5 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.AuxTraces));
                    if ((a5 != null)) {
                        for (int i = 0; (i < a5.Count); i = (i + 1)) {
                            this.Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a5[i])), false, false);
                        }
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a6 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.MonitorTraces));
                    if ((a6 != null)) {
                        for (int i = 0; (i < a6.Count); i = (i + 1)) {
                            this.Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a6[i])), false, false);
                        }
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a7 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)(o.ExpectedTraces));
                    if ((a7 != null)) {
                        for (int i = 0; (i < a7.Count); i = (i + 1)) {
                            this.Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)(a7[i])), false, false);
                        }
                    }
                    this.WriteElementString(@"ModuleShortName", @"", ((string)(o.ModuleShortName)));
                    this.WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString(((int)(o.MaxTimeTableEntries))));
                    // The same three LC members and enum mappers as in Write15. An unnamed enum
                    // value throws here in the same way.
                    this.WriteElementString(@"FirmwarePlatform", @"", this.Write10_FirmwarePlatformEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum)(o.FirmwarePlatform))));
                    this.WriteElementString(@"MinimumRequiredFirmwareRevision", @"", ((string)(o.MinimumRequiredFirmwareRevision)));
                    this.WriteElementString(@"DeviceSeries", @"", this.Write11_DeviceSeriesEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum)(o.DeviceSeries))));
                    this.WriteEndElement(o);
                }

                /// <summary>
                /// Registers nothing. Every type is written by the direct method calls above.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }

            /// <summary>
            /// Parses XML back into an LCCapabilitiesBaseType graph. Each ReadN method takes
            /// isNullable, which honours xsi:nil, and checkType, which reads xsi:type and, for base
            /// types, dispatches to the derived reader it names. It then creates the object and
            /// loops over child elements, matching each by local name and namespace against the
            /// atomized id fields.
            /// </summary>
            public class XmlSerializationReaderLCCapabilitiesBaseType : System.Xml.Serialization.XmlSerializationReader {

                /// <summary>
                /// Each field holds the name-table instance of one element, attribute or type name,
                /// assigned in InitIDs. The reader returns names from the same table, so a match
                /// can be a reference comparison. A field left null would never match, since the
                /// reader's names are never null.
                /// </summary>
                private string id30_ExpectedTraces;
                private string id55_MethodDefault;
                private string id25_PumpValveClusterCapabilityType;
                private string id3_schemaVersion;
                private string id67_DeviceSeries;
                private string id36_MethodProperty_Home;
                private string id65_FirmwarePlatform;
                private string id59_StatusDefault;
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
                private string id48_SignalIndex;
                private string id6_EMFEvents;
                private string id10_UnitDefinition;
                private string id26_XMLResources;
                private string id13_Type;
                private string id53_SpectrumType;
                private string id70_PossiblePumpTypes;
                private string id43_RawdataChannel;
                private string id60_ConfigDriverItems;
                /// <summary>
                /// Holds the atom for MinimumRequiredFirmwareRevision, as assigned in InitIDs.
                /// </summary>
                private string id66_Item;
                private string id42_SpectrumProperties;
                private string id73_PossibleValveType;
                /// <summary>
                /// Holds the atom for the type name SupportedClusterCapabilitiesType, which
                /// Read14_Item checks against xsi:type.
                /// </summary>
                private string id69_Item;
                private string id37_TraceRampType;
                private string id50_XAxisMultiplier;
                private string id57_MethodUpper;
                private string id31_ModuleShortName;
                private string id64_MethodDriverItems;
                /// <summary>
                /// Holds the atom for the empty namespace name. Every element, attribute and
                /// xsi:type match uses it as the namespace, so only unqualified names are
                /// recognized.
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
                private string id14_PropertyName;
                private string id34_TTEntryType;
                private string id71_PossibleValveTypes;
                private string id74_SupportsExchangeableValveHead;
                private string id75_HeadId;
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
                private string id12_UnitDefinitionType;
                private string id68_SupportedClusterCapabilities;
                private string id16_ConversionUnits;
                private string id22_UnitDictionaryType;
                private string id8_DefaultUnits;
                private string id72_MaxNumberOfValves;
                private string id18_Unit;
                private string id1_LCCapabilitiesBaseType;

                /// <summary>
                /// Entry called by LCCapabilitiesBaseTypeSerializer.Deserialize. After moving to
                /// the first content node it requires a root named LCCapabilitiesBaseType in no
                /// namespace. Any other root element throws, while input with no element at all is
                /// passed to UnknownNode and yields null.
                /// </summary>
                public object Read23_LCCapabilitiesBaseType() {
                    object o = null;
                    this.Reader.MoveToContent();
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        // Reference equality works because LocalName and NamespaceURI come from
                        // the reader's name table, the same table InitIDs filled. isNullable and
                        // checkType are both true at the root, so an xsi:nil root returns null and
                        // any xsi:type must name this type.
                        if (((object)(this.Reader.LocalName) == (object)(this.id1_LCCapabilitiesBaseType)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                            o = this.Read22_LCCapabilitiesBaseType(true, true);
                        }
                        else {
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        this.UnknownNode(null, @":LCCapabilitiesBaseType");
                    }
                    return ((object)(o));
                }

                /// <summary>
                /// Builds the root object. It reads schemaVersion from the attributes, then loops
                /// over children until the closing tag. DeviceCapability and EMFEvents may repeat
                /// and accumulate into lists, while DeviceUnits is taken once.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType Read22_LCCapabilitiesBaseType(bool isNullable, bool checkType) {
                    // The xsi:type test runs before the null test. An element carrying both
                    // xsi:nil and an unexpected xsi:type therefore throws rather than returning
                    // null.
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType)
                                && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id1_LCCapabilitiesBaseType)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    // ReadNull has already consumed the nil element, so returning here leaves the
                    // reader positioned after it.
                    if (isNull) {
                        return null;
                    }
                    // The lists are created before any content is read, so the returned object
                    // never has a null DeviceCapability or EMFEvents list, even for an empty
                    // element. A list that the constructor already created is kept and appended
                    // to.
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType();
                    if ((o.DeviceCapability == null)) {
                        o.DeviceCapability = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>();
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> a2_0 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>)(o.DeviceCapability));
                    if ((o.EMFEvents == null)) {
                        o.EMFEvents = new System.Collections.Generic.List<int>();
                    }
                    System.Collections.Generic.List<int> a6_0 = ((global::System.Collections.Generic.List<int>)(o.EMFEvents));
                    // Holds one flag per single-valued member, indexed by member position; here 1
                    // is DeviceUnits and 2 is schemaVersion. Once a flag is set, a second element
                    // or attribute with the same name no longer matches its branch and falls
                    // through to UnknownNode, so the first occurrence wins.
                    bool[] paramsRead = new bool[4];
                    // Attribute pass: schemaVersion is taken as raw text, xmlns declarations are
                    // ignored, and any other attribute goes to UnknownNode with the expected name
                    // as a hint.
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((!(paramsRead[2])
                                    && (object)(this.Reader.LocalName) == (object)(this.id3_schemaVersion))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                            o.schemaVersion = Reader.Value;
                            paramsRead[2] = true;
                        }
                        else if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)), @":schemaVersion");
                        }
                    }
                    // MoveToElement returns from the last attribute to the element. For a
                    // self-closing root, Skip moves past it and the object comes back with at most
                    // schemaVersion set and empty lists.
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    // ReadStartElement enters the content. The counters taken here let
                    // CheckReaderCount, at the end of each pass, detect a pass in which the reader
                    // did not move forward.
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations0 = 0;
                    int readerCount0 = this.ReaderCount;
                    // The loop stops at the parent's end tag or at end of input. Text and
                    // unexpected elements inside go to UnknownNode, which by default skips them,
                    // so unknown content is passed over rather than rejected.
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement)
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // Each DeviceCapability element is read with checkType true, so its
                            // xsi:type chooses among the base, LC and pump-valve-cluster readers.
                            // The result is appended in document order.
                            if (((object)(this.Reader.LocalName) == (object)(this.id4_DeviceCapability)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((a2_0 == null)) {
                                    Reader.Skip();
                                }
                                else {
                                    a2_0.Add(this.Read9_DeviceCapabilityBaseType(false, true));
                                }
                            }
                            else if (((!(paramsRead[1])
                                        && (object)(this.Reader.LocalName) == (object)(this.id5_DeviceUnits))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // DeviceUnits is read with isNullable false, so an xsi:nil on it
                                // is not checked and an object is always built.
                                o.DeviceUnits = this.Read20_DeviceUnitsType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id6_EMFEvents)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // XmlConvert.ToInt32 allows surrounding whitespace and a sign: " 7
                                // " gives 7. "7.0" throws FormatException and "3000000000" throws
                                // OverflowException, either of which ends the read.
                                a6_0.Add(System.Xml.XmlConvert.ToInt32(Reader.ReadElementString()));
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":DeviceCapability, :DeviceUnits, :EMFEvents");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":DeviceCapability, :DeviceUnits, :EMFEvents");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // Consumes the root's closing tag, so the reader is left just after the whole
                    // element.
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads DeviceUnitsType: one DefaultUnits through Read18 and any number of
                /// ModuleUnits through Read19. The type takes no attributes of its own, and every
                /// attribute other than an xmlns declaration goes to UnknownNode.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType Read20_DeviceUnitsType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType)
                                && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id7_DeviceUnitsType)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType();
                    if ((o.ModuleUnits == null)) {
                        o.ModuleUnits = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>();
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> a2_0 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>)(o.ModuleUnits));
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // A self-closing DeviceUnits element returns an object with an empty
                    // ModuleUnits list and DefaultUnits left at its constructor value.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations0 = 0;
                    int readerCount0 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement)
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // DefaultUnits uses flag 0, so only the first DefaultUnits element is
                            // read and any later one is skipped as unknown.
                            if (((!(paramsRead[0])
                                        && (object)(this.Reader.LocalName) == (object)(this.id8_DefaultUnits))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.DefaultUnits = this.Read18_UnitDictionaryType(false, true);
                                paramsRead[0] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id9_ModuleUnits)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((a2_0 == null)) {
                                    Reader.Skip();
                                }
                                else {
                                    // Each ModuleUnits element adds one entry. Read19 is called
                                    // with checkType true, so any xsi:type on the entry is
                                    // examined first.
                                    a2_0.Add(this.Read19_DeviceUnitsTypeModuleUnits(false, true));
                                }
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":DefaultUnits, :ModuleUnits");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":DefaultUnits, :ModuleUnits");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads one ModuleUnits entry. UnitDefinition elements accumulate in order, and
                /// the first ModuleType is kept.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits Read19_DeviceUnitsTypeModuleUnits(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType)
                                && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id2_Item)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits();
                    if ((o.UnitDefinition == null)) {
                        o.UnitDefinition = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>();
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a4_0 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)(o.UnitDefinition));
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // An empty ModuleUnits element yields an entry with an empty UnitDefinition
                    // list and ModuleType at its constructor value.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations0 = 0;
                    int readerCount0 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement)
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((object)(this.Reader.LocalName) == (object)(this.id10_UnitDefinition)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((a4_0 == null)) {
                                    Reader.Skip();
                                }
                                else {
                                    // Each UnitDefinition is built by Read17, the same reader used
                                    // under UnitDictionaryType.
                                    a4_0.Add(this.Read17_UnitDefinitionType(false, true));
                                }
                            }
                            else if (((!(paramsRead[1])
                                        && (object)(this.Reader.LocalName) == (object)(this.id11_ModuleType))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // ReadElementString returns the text content and throws
                                // XmlException if the element contains child elements.
                                o.ModuleType = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":UnitDefinition, :ModuleType");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":UnitDefinition, :ModuleType");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads a unit definition. Type and PropertyName are plain strings and BaseUnit is
                /// taken once through Read16. Every ConversionUnits element adds another
                /// UnitDescriptionType through the same Read16, so one element layout serves both
                /// roles.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType Read17_UnitDefinitionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType)
                                && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id12_UnitDefinitionType)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    // ConversionUnits is made non-null before parsing, so a definition without
                    // ConversionUnits elements still has an empty list.
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType();
                    if ((o.ConversionUnits == null)) {
                        o.ConversionUnits = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>();
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> a5_0 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>)(o.ConversionUnits));
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations0 = 0;
                    int readerCount0 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement)
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!(paramsRead[0])
                                        && (object)(this.Reader.LocalName) == (object)(this.id13_Type))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.Type = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((!(paramsRead[1])
                                        && (object)(this.Reader.LocalName) == (object)(this.id14_PropertyName))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.PropertyName = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (((!(paramsRead[2])
                                        && (object)(this.Reader.LocalName) == (object)(this.id15_BaseUnit))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // A second BaseUnit element falls through to UnknownNode and is
                                // skipped, leaving the first one in place.
                                o.BaseUnit = this.Read16_UnitDescriptionType(false, true);
                                paramsRead[2] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id16_ConversionUnits)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((a5_0 == null)) {
                                    Reader.Skip();
                                }
                                else {
                                    // ConversionUnits entries keep document order. Flag slot 3 is
                                    // never set because the member is a list.
                                    a5_0.Add(this.Read16_UnitDescriptionType(false, true));
                                }
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":Type, :PropertyName, :BaseUnit, :ConversionUnits");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":Type, :PropertyName, :BaseUnit, :ConversionUnits");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads Unit through Read3_UnitEnum, plus the three format strings. A missing
                /// child leaves the constructor's value in place, so an element without Unit gets
                /// whatever default UnitDescriptionType sets rather than causing an error.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType Read16_UnitDescriptionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType)
                                && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id17_UnitDescriptionType)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType();
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // A self-closing element returns an object holding only constructor values.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations0 = 0;
                    int readerCount0 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement)
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!(paramsRead[0])
                                        && (object)(this.Reader.LocalName) == (object)(this.id18_Unit))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // The text is passed unchanged to Read3, so Pressure_bar becomes
                                // UnitEnum.Pressure_bar. The same name with spaces around it
                                // throws, because the switch compares the untrimmed string.
                                o.Unit = this.Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!(paramsRead[1])
                                        && (object)(this.Reader.LocalName) == (object)(this.id19_FormatString))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.FormatString = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (((!(paramsRead[2])
                                        && (object)(this.Reader.LocalName) == (object)(this.id20_MaskString))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.MaskString = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (((!(paramsRead[3])
                                        && (object)(this.Reader.LocalName) == (object)(this.id21_FirmwareFormatString))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // FirmwareFormatString uses flag 3, the last of the four slots,
                                // one per member of this type.
                                o.FirmwareFormatString = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":Unit, :FormatString, :MaskString, :FirmwareFormatString");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":Unit, :FormatString, :MaskString, :FirmwareFormatString");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Case-sensitive inverse of Write3_UnitEnum: "Percent" maps to UnitEnum.Percent,
                /// while "percent" reaches default and throws through
                /// CreateUnknownConstantException naming UnitEnum. Both switches must list the same
                /// names for every value to survive a round trip.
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
                        throw this.CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum));
                    }
                }

                /// <summary>
                /// Same layout as Read19, but builds a UnitDictionaryType. It is reached as
                /// DefaultUnits from Read20.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType Read18_UnitDictionaryType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType)
                                && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id22_UnitDictionaryType)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType();
                    if ((o.UnitDefinition == null)) {
                        o.UnitDefinition = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>();
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a2_0 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)(o.UnitDefinition));
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations0 = 0;
                    int readerCount0 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement)
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((object)(this.Reader.LocalName) == (object)(this.id10_UnitDefinition)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((a2_0 == null)) {
                                    Reader.Skip();
                                }
                                else {
                                    // Every UnitDefinition here is built by Read17, just as under
                                    // ModuleUnits.
                                    a2_0.Add(this.Read17_UnitDefinitionType(false, true));
                                }
                            }
                            else if (((!(paramsRead[1])
                                        && (object)(this.Reader.LocalName) == (object)(this.id11_ModuleType))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.ModuleType = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":UnitDefinition, :ModuleType");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":UnitDefinition, :ModuleType");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads one capability, choosing the concrete type from xsi:type. No attribute, or
                /// DeviceCapabilityBaseType, builds the base type here. LCDeviceCapabilityBaseType
                /// goes to Read12, PumpValveClusterCapabilityType goes to Read15, and any other
                /// type name throws.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType Read9_DeviceCapabilityBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType)
                                && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id23_DeviceCapabilityBaseType)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            if (((object)(xsiType.Name) == (object)(this.id24_LCDeviceCapabilityBaseType)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                // checkType false tells the derived reader the type is already
                                // decided, so it does not examine xsi:type again. Because the
                                // Read12 and Read15 results are returned as
                                // DeviceCapabilityBaseType, both types derive from it.
                                return this.Read12_LCDeviceCapabilityBaseType(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id25_PumpValveClusterCapabilityType)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read15_PumpValveClusterCapabilityType(isNullable, false);
                            }
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    // All four list members are created up front, as in Read22, so an empty or
                    // partial element still yields non-null lists.
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType();
                    if ((o.ChromTraces == null)) {
                        o.ChromTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a4_0 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.ChromTraces));
                    if ((o.AuxTraces == null)) {
                        o.AuxTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a5_0 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.AuxTraces));
                    if ((o.MonitorTraces == null)) {
                        o.MonitorTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a6_0 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.MonitorTraces));
                    if ((o.ExpectedTraces == null)) {
                        o.ExpectedTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a7_0 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)(o.ExpectedTraces));
                    // Eight slots, one for each member in the order given in the UnknownNode hint.
                    // Slots 2 to 5 belong to the lists and stay false.
                    bool[] paramsRead = new bool[8];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations0 = 0;
                    int readerCount0 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement)
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!(paramsRead[0])
                                        && (object)(this.Reader.LocalName) == (object)(this.id11_ModuleType))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((!(paramsRead[1])
                                        && (object)(this.Reader.LocalName) == (object)(this.id26_XMLResources))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // XMLResources is read once through Read2 with checkType true. A
                                // later XMLResources element is skipped as unknown.
                                o.XMLResources = this.Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id27_ChromTraces)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((a4_0 == null)) {
                                    Reader.Skip();
                                }
                                else {
                                    // Trace entries go through Read6, which itself dispatches to
                                    // Read5 when the entry's xsi:type is SpectrumProperties, so
                                    // one list can hold both kinds.
                                    a4_0.Add(this.Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id28_AuxTraces)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((a5_0 == null)) {
                                    Reader.Skip();
                                }
                                else {
                                    a5_0.Add(this.Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id29_MonitorTraces)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((a6_0 == null)) {
                                    Reader.Skip();
                                }
                                else {
                                    a6_0.Add(this.Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id30_ExpectedTraces)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((a7_0 == null)) {
                                    Reader.Skip();
                                }
                                else {
                                    // ExpectedTraces entries are appended in document order, with
                                    // no limit on their number.
                                    a7_0.Add(this.Read8_ExpectedTracesProperties(false, true));
                                }
                            }
                            else if (((!(paramsRead[6])
                                        && (object)(this.Reader.LocalName) == (object)(this.id31_ModuleShortName))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.ModuleShortName = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (((!(paramsRead[7])
                                        && (object)(this.Reader.LocalName) == (object)(this.id32_MaxTimeTableEntries))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // "12" gives 12, while an absent element leaves the constructor
                                // default. Non-integer text throws as with any XmlConvert.ToInt32
                                // call.
                                o.MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else {
                                // The name list is a hint used when reporting the unknown node; it
                                // plays no part in matching.
                                this.UnknownNode(((object)(o)), @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads an expected trace. All seven members are single-valued, and the two enums
                /// go through Read7_Item and Read3_UnitEnum, which throw on unrecognized text.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties Read8_ExpectedTracesProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType)
                                && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id33_ExpectedTracesProperties)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties();
                    bool[] paramsRead = new bool[7];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations0 = 0;
                    int readerCount0 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement)
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!(paramsRead[0])
                                        && (object)(this.Reader.LocalName) == (object)(this.id34_TTEntryType))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.TTEntryType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((!(paramsRead[1])
                                        && (object)(this.Reader.LocalName) == (object)(this.id35_TTEntryProperty))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.TTEntryProperty = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (((!(paramsRead[2])
                                        && (object)(this.Reader.LocalName) == (object)(this.id36_MethodProperty_Home))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.MethodProperty_Home = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (((!(paramsRead[3])
                                        && (object)(this.Reader.LocalName) == (object)(this.id37_TraceRampType))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // TraceRampType text must be exactly RampUp or StepUp.
                                o.TraceRampType = this.Read7_Item(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (((!(paramsRead[4])
                                        && (object)(this.Reader.LocalName) == (object)(this.id38_TraceName))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.TraceName = Reader.ReadElementString();
                                paramsRead[4] = true;
                            }
                            else if (((!(paramsRead[5])
                                        && (object)(this.Reader.LocalName) == (object)(this.id39_YAxisUnit))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.YAxisUnit = this.Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (((!(paramsRead[6])
                                        && (object)(this.Reader.LocalName) == (object)(this.id40_YAxisMultiplier))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":TTEntryType, :TTEntryProperty, :MethodProperty_Home, :TraceRampType, :TraceName, :YAxisUnit, :YAxisMultiplier");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":TTEntryType, :TTEntryProperty, :MethodProperty_Home, :TraceRampType, :TraceName, :YAxisUnit, :YAxisMultiplier");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Inverse of Write7_Item. Any text other than RampUp or StepUp, compared
                /// case-sensitively, throws.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType Read7_Item(string s) {
                    switch (s) {
                        case @"RampUp":
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.RampUp;
                        case @"StepUp":
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.StepUp;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType));
                }

                /// <summary>
                /// Reads one signal entry or, when xsi:type names SpectrumProperties, hands the
                /// whole element to Read5. For the four optional members, the Specified flag is set
                /// as soon as the element is found, so it records presence in the XML, matching how
                /// Write6 decides whether to write.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties Read6_SignalProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType)
                                && (!(xsiType == null)))) {
                        // Only SpectrumProperties is accepted as a derived type, so any other
                        // xsi:type name on a trace element throws.
                        if (((object)(xsiType.Name) != (object)(this.id41_SignalProperties)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            if (((object)(xsiType.Name) == (object)(this.id42_SpectrumProperties)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read5_SpectrumProperties(isNullable, false);
                            }
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties();
                    // Nine slots, one per member. A repeated member keeps its first value.
                    bool[] paramsRead = new bool[9];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations0 = 0;
                    int readerCount0 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement)
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!(paramsRead[0])
                                        && (object)(this.Reader.LocalName) == (object)(this.id43_RawdataChannel))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!(paramsRead[1])
                                        && (object)(this.Reader.LocalName) == (object)(this.id44_TraceType))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // The flag is set before the value is parsed. A TraceType of "abc"
                                // still throws, so no half-filled object is returned.
                                o.TraceTypeSpecified = true;
                                o.TraceType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((!(paramsRead[2])
                                        && (object)(this.Reader.LocalName) == (object)(this.id45_DetectorName))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.DetectorName = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (((!(paramsRead[3])
                                        && (object)(this.Reader.LocalName) == (object)(this.id38_TraceName))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // The id38_TraceName atom is shared with Read8 and Read5: one atom
                                // exists per distinct name, however many types use it.
                                o.TraceName = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (((!(paramsRead[4])
                                        && (object)(this.Reader.LocalName) == (object)(this.id39_YAxisUnit))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.YAxisUnit = this.Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (((!(paramsRead[5])
                                        && (object)(this.Reader.LocalName) == (object)(this.id40_YAxisMultiplier))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (((!(paramsRead[6])
                                        && (object)(this.Reader.LocalName) == (object)(this.id46_CollectTrace))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // CollectTrace is parsed with XmlConvert.ToBoolean, so 1 and true
                                // both give true.
                                o.CollectTraceSpecified = true;
                                o.CollectTrace = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (((!(paramsRead[7])
                                        && (object)(this.Reader.LocalName) == (object)(this.id47_SampleInterval))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.SampleIntervalSpecified = true;
                                o.SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (((!(paramsRead[8])
                                        && (object)(this.Reader.LocalName) == (object)(this.id48_SignalIndex))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.SignalIndexSpecified = true;
                                o.SignalIndex = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads SpectrumProperties. The nine SignalProperties members are handled exactly
                /// as in Read6, followed by the five spectrum members. XAxisUnit and
                /// XAxisMultiplier have no Specified flag, while X2AxisUnit, X2AxisMultiplier and
                /// SpectrumType do, and those flags are set only when their element appears.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties Read5_SpectrumProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType)
                                && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id42_SpectrumProperties)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties();
                    // Fourteen slots: 0 to 8 follow Read6's numbering, and 9 to 13 cover the
                    // spectrum members.
                    bool[] paramsRead = new bool[14];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations0 = 0;
                    int readerCount0 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement)
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!(paramsRead[0])
                                        && (object)(this.Reader.LocalName) == (object)(this.id43_RawdataChannel))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!(paramsRead[1])
                                        && (object)(this.Reader.LocalName) == (object)(this.id44_TraceType))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.TraceTypeSpecified = true;
                                o.TraceType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((!(paramsRead[2])
                                        && (object)(this.Reader.LocalName) == (object)(this.id45_DetectorName))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.DetectorName = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (((!(paramsRead[3])
                                        && (object)(this.Reader.LocalName) == (object)(this.id38_TraceName))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.TraceName = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (((!(paramsRead[4])
                                        && (object)(this.Reader.LocalName) == (object)(this.id39_YAxisUnit))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.YAxisUnit = this.Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (((!(paramsRead[5])
                                        && (object)(this.Reader.LocalName) == (object)(this.id40_YAxisMultiplier))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (((!(paramsRead[6])
                                        && (object)(this.Reader.LocalName) == (object)(this.id46_CollectTrace))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.CollectTraceSpecified = true;
                                o.CollectTrace = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (((!(paramsRead[7])
                                        && (object)(this.Reader.LocalName) == (object)(this.id47_SampleInterval))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.SampleIntervalSpecified = true;
                                o.SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (((!(paramsRead[8])
                                        && (object)(this.Reader.LocalName) == (object)(this.id48_SignalIndex))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.SignalIndexSpecified = true;
                                o.SignalIndex = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (((!(paramsRead[9])
                                        && (object)(this.Reader.LocalName) == (object)(this.id49_XAxisUnit))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // XAxisUnit uses the same Read3 mapping as YAxisUnit, so the same
                                // exact, case-sensitive names apply.
                                o.XAxisUnit = this.Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (((!(paramsRead[10])
                                        && (object)(this.Reader.LocalName) == (object)(this.id50_XAxisMultiplier))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.XAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (((!(paramsRead[11])
                                        && (object)(this.Reader.LocalName) == (object)(this.id51_X2AxisUnit))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // The X2 flags are set only here. An element written without X2
                                // members leaves both flags at their constructor values.
                                o.X2AxisUnitSpecified = true;
                                o.X2AxisUnit = this.Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (((!(paramsRead[12])
                                        && (object)(this.Reader.LocalName) == (object)(this.id52_X2AxisMultiplier))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.X2AxisMultiplierSpecified = true;
                                o.X2AxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if (((!(paramsRead[13])
                                        && (object)(this.Reader.LocalName) == (object)(this.id53_SpectrumType))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.SpectrumTypeSpecified = true;
                                // Read4 maps the text 2DSpectrum or 3DSpectrum back to the
                                // Item-prefixed members.
                                o.SpectrumType = this.Read4_SpectrumTypeEnum(Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex, :XAxisUnit, :XAxisMultiplier, :X2AxisUnit, :X2AxisMultiplier, :SpectrumType");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex, :XAxisUnit, :XAxisMultiplier, :X2AxisUnit, :X2AxisMultiplier, :SpectrumType");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Accepts exactly 2DSpectrum and 3DSpectrum. Any other text, including the C#
                /// member name Item2DSpectrum, throws.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum Read4_SpectrumTypeEnum(string s) {
                    switch (s) {
                        case @"2DSpectrum":
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item2DSpectrum;
                        case @"3DSpectrum":
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item3DSpectrum;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum));
                }

                /// <summary>
                /// Reads the ten XMLResources strings, each taken once. Members absent from the XML
                /// keep their constructor values.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType Read2_XMLResourcesType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType)
                                && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id54_XMLResourcesType)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType();
                    bool[] paramsRead = new bool[10];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations0 = 0;
                    int readerCount0 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement)
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!(paramsRead[0])
                                        && (object)(this.Reader.LocalName) == (object)(this.id55_MethodDefault))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // ReadElementString on a self-closing MethodDefault returns an
                                // empty string. An empty element and a missing one therefore read
                                // back differently: the first gives an empty string, the second
                                // leaves the constructor's value.
                                o.MethodDefault = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((!(paramsRead[1])
                                        && (object)(this.Reader.LocalName) == (object)(this.id56_MethodLower))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.MethodLower = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (((!(paramsRead[2])
                                        && (object)(this.Reader.LocalName) == (object)(this.id57_MethodUpper))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.MethodUpper = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (((!(paramsRead[3])
                                        && (object)(this.Reader.LocalName) == (object)(this.id58_ConfigDefault))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.ConfigDefault = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (((!(paramsRead[4])
                                        && (object)(this.Reader.LocalName) == (object)(this.id59_StatusDefault))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.StatusDefault = Reader.ReadElementString();
                                paramsRead[4] = true;
                            }
                            else if (((!(paramsRead[5])
                                        && (object)(this.Reader.LocalName) == (object)(this.id60_ConfigDriverItems))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.ConfigDriverItems = Reader.ReadElementString();
                                paramsRead[5] = true;
                            }
                            else if (((!(paramsRead[6])
                                        && (object)(this.Reader.LocalName) == (object)(this.id61_DeviceCapabilityDriverItems))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.DeviceCapabilityDriverItems = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (((!(paramsRead[7])
                                        && (object)(this.Reader.LocalName) == (object)(this.id62_StatusDriverItems))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.StatusDriverItems = Reader.ReadElementString();
                                paramsRead[7] = true;
                            }
                            else if (((!(paramsRead[8])
                                        && (object)(this.Reader.LocalName) == (object)(this.id63_DiagDriverItems))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.DiagDriverItems = Reader.ReadElementString();
                                paramsRead[8] = true;
                            }
                            else if (((!(paramsRead[9])
                                        && (object)(this.Reader.LocalName) == (object)(this.id64_MethodDriverItems))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.MethodDriverItems = Reader.ReadElementString();
                                paramsRead[9] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":MethodDefault, :MethodLower, :MethodUpper, :ConfigDefault, :StatusDefault, :ConfigDriverItems, :DeviceCapabilityDriverItems, :StatusDriverItems, :DiagDriverItems, :MethodDriverItems");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":MethodDefault, :MethodLower, :MethodUpper, :ConfigDefault, :StatusDefault, :ConfigDriverItems, :DeviceCapabilityDriverItems, :StatusDriverItems, :DiagDriverItems, :MethodDriverItems");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads PumpValveClusterCapabilityType: the base capability members, the three LC
                /// members and SupportedClusterCapabilities. Read9 and Read12 reach it after their
                /// own xsi:type dispatch and pass checkType false, so no xsi:type is examined here
                /// on those paths.
                /// </summary>
                private global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCapabilityType Read15_PumpValveClusterCapabilityType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType)
                                && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id25_PumpValveClusterCapabilityType)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    // As with the other capability readers, the four lists exist before parsing,
                    // so a self-closing element still yields non-null lists.
                    global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCapabilityType o = new global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCapabilityType();
                    if ((o.ChromTraces == null)) {
                        o.ChromTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a4_0 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.ChromTraces));
                    if ((o.AuxTraces == null)) {
                        o.AuxTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a5_0 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.AuxTraces));
                    if ((o.MonitorTraces == null)) {
                        o.MonitorTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a6_0 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.MonitorTraces));
                    if ((o.ExpectedTraces == null)) {
                        o.ExpectedTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a7_0 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)(o.ExpectedTraces));
                    // Twelve slots in member order. Slots 2 to 5 belong to the list members and
                    // stay false.
                    bool[] paramsRead = new bool[12];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations0 = 0;
                    int readerCount0 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement)
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!(paramsRead[0])
                                        && (object)(this.Reader.LocalName) == (object)(this.id11_ModuleType))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((!(paramsRead[1])
                                        && (object)(this.Reader.LocalName) == (object)(this.id26_XMLResources))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.XMLResources = this.Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id27_ChromTraces)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((a4_0 == null)) {
                                    Reader.Skip();
                                }
                                else {
                                    a4_0.Add(this.Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id28_AuxTraces)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((a5_0 == null)) {
                                    Reader.Skip();
                                }
                                else {
                                    a5_0.Add(this.Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id29_MonitorTraces)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((a6_0 == null)) {
                                    Reader.Skip();
                                }
                                else {
                                    a6_0.Add(this.Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id30_ExpectedTraces)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((a7_0 == null)) {
                                    Reader.Skip();
                                }
                                else {
                                    a7_0.Add(this.Read8_ExpectedTracesProperties(false, true));
                                }
                            }
                            else if (((!(paramsRead[6])
                                        && (object)(this.Reader.LocalName) == (object)(this.id31_ModuleShortName))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.ModuleShortName = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (((!(paramsRead[7])
                                        && (object)(this.Reader.LocalName) == (object)(this.id32_MaxTimeTableEntries))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (((!(paramsRead[8])
                                        && (object)(this.Reader.LocalName) == (object)(this.id65_FirmwarePlatform))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // FirmwarePlatform text must be one of the three names Write10
                                // produces.
                                o.FirmwarePlatform = this.Read10_FirmwarePlatformEnum(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (((!(paramsRead[9])
                                        && (object)(this.Reader.LocalName) == (object)(this.id66_Item))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.MinimumRequiredFirmwareRevision = Reader.ReadElementString();
                                paramsRead[9] = true;
                            }
                            else if (((!(paramsRead[10])
                                        && (object)(this.Reader.LocalName) == (object)(this.id67_DeviceSeries))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // DeviceSeries text must be one of the two names Write11 produces.
                                o.DeviceSeries = this.Read11_DeviceSeriesEnum(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (((!(paramsRead[11])
                                        && (object)(this.Reader.LocalName) == (object)(this.id68_SupportedClusterCapabilities))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // SupportedClusterCapabilities is read once with checkType true,
                                // so any xsi:type on it must name
                                // SupportedClusterCapabilitiesType.
                                o.SupportedClusterCapabilities = this.Read14_Item(false, true);
                                paramsRead[11] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries, :SupportedClusterCapabilities");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries, :SupportedClusterCapabilities");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the cluster capabilities. Both lists are created before parsing, and
                /// MaxNumberOfValves is taken once. PossiblePumpTypes elements are appended as
                /// text, so a self-closing PossiblePumpTypes adds an empty string rather than being
                /// ignored.
                /// </summary>
                private global::Agilent.LCDrivers.PumpValveCluster.Serializer.SupportedClusterCapabilitiesType Read14_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType)
                                && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id69_Item)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.PumpValveCluster.Serializer.SupportedClusterCapabilitiesType o = new global::Agilent.LCDrivers.PumpValveCluster.Serializer.SupportedClusterCapabilitiesType();
                    if ((o.PossiblePumpTypes == null)) {
                        o.PossiblePumpTypes = new System.Collections.Generic.List<string>();
                    }
                    System.Collections.Generic.List<string> a2_0 = ((global::System.Collections.Generic.List<string>)(o.PossiblePumpTypes));
                    if ((o.PossibleValveTypes == null)) {
                        o.PossibleValveTypes = new System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.PossibleValveType>();
                    }
                    System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.PossibleValveType> a3_0 = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.PossibleValveType>)(o.PossibleValveTypes));
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations0 = 0;
                    int readerCount0 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement)
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // Unlike the object lists, this branch has no null guard on a2_0; the
                            // list is always non-null here because it was created just above.
                            if (((object)(this.Reader.LocalName) == (object)(this.id70_PossiblePumpTypes)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                a2_0.Add(Reader.ReadElementString());
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id71_PossibleValveTypes)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((a3_0 == null)) {
                                    Reader.Skip();
                                }
                                else {
                                    // Each PossibleValveTypes element becomes one
                                    // PossibleValveType through Read13, in document order.
                                    a3_0.Add(this.Read13_PossibleValveType(false, true));
                                }
                            }
                            else if (((!(paramsRead[2])
                                        && (object)(this.Reader.LocalName) == (object)(this.id72_MaxNumberOfValves))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // Parsed with XmlConvert.ToInt32; "-1" is accepted because no
                                // range check is made here.
                                o.MaxNumberOfValves = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":PossiblePumpTypes, :PossibleValveTypes, :MaxNumberOfValves");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":PossiblePumpTypes, :PossibleValveTypes, :MaxNumberOfValves");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads one valve type. Its loop counters end in 1 instead of 0, but they are
                /// local and serve CheckReaderCount in the same way.
                /// </summary>
                private global::Agilent.LCDrivers.PumpValveCluster.Serializer.PossibleValveType Read13_PossibleValveType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType)
                                && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id73_PossibleValveType)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.PumpValveCluster.Serializer.PossibleValveType o = new global::Agilent.LCDrivers.PumpValveCluster.Serializer.PossibleValveType();
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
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
                            if (((!(paramsRead[0])
                                        && (object)(this.Reader.LocalName) == (object)(this.id11_ModuleType))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((!(paramsRead[1])
                                        && (object)(this.Reader.LocalName) == (object)(this.id74_SupportsExchangeableValveHead))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // XmlConvert.ToBoolean accepts true, false, 1 and 0, with
                                // surrounding whitespace. So 1 reads as true, while True with a
                                // capital letter throws.
                                o.SupportsExchangeableValveHead = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((!(paramsRead[2])
                                        && (object)(this.Reader.LocalName) == (object)(this.id75_HeadId))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // HeadId is plain text. An absent HeadId keeps its constructor
                                // value.
                                o.HeadId = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":ModuleType, :SupportsExchangeableValveHead, :HeadId");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":ModuleType, :SupportsExchangeableValveHead, :HeadId");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Inverse of Write11_DeviceSeriesEnum; only the two exact names are accepted.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum Read11_DeviceSeriesEnum(string s) {
                    switch (s) {
                        case @"LC11001200":
                        return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC11001200;
                        case @"LC1120":
                        return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC1120;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum));
                }

                /// <summary>
                /// Inverse of Write10_FirmwarePlatformEnum. Unknown is a real member, so the text
                /// Unknown parses successfully, while an unlisted platform name throws.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum Read10_FirmwarePlatformEnum(string s) {
                    switch (s) {
                        case @"Unknown":
                        return global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Unknown;
                        case @"Leonardo":
                        return global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Leonardo;
                        case @"Nucleus":
                        return global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Nucleus;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum));
                }

                /// <summary>
                /// Reads LCDeviceCapabilityBaseType: the base capability members plus
                /// FirmwarePlatform, MinimumRequiredFirmwareRevision and DeviceSeries. When
                /// xsi:type names PumpValveClusterCapabilityType it delegates to Read15. Since
                /// Read15's result is returned as an LCDeviceCapabilityBaseType, that type derives
                /// from this one.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType Read12_LCDeviceCapabilityBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType)
                                && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id24_LCDeviceCapabilityBaseType)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            if (((object)(xsiType.Name) == (object)(this.id25_PumpValveClusterCapabilityType)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read15_PumpValveClusterCapabilityType(isNullable, false);
                            }
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType();
                    if ((o.ChromTraces == null)) {
                        o.ChromTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a4_0 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.ChromTraces));
                    if ((o.AuxTraces == null)) {
                        o.AuxTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a5_0 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.AuxTraces));
                    if ((o.MonitorTraces == null)) {
                        o.MonitorTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a6_0 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.MonitorTraces));
                    if ((o.ExpectedTraces == null)) {
                        o.ExpectedTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a7_0 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)(o.ExpectedTraces));
                    // Eleven slots. This type has no SupportedClusterCapabilities, so that element
                    // is unknown here and goes to UnknownNode.
                    bool[] paramsRead = new bool[11];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations0 = 0;
                    int readerCount0 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement)
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!(paramsRead[0])
                                        && (object)(this.Reader.LocalName) == (object)(this.id11_ModuleType))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((!(paramsRead[1])
                                        && (object)(this.Reader.LocalName) == (object)(this.id26_XMLResources))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.XMLResources = this.Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id27_ChromTraces)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((a4_0 == null)) {
                                    Reader.Skip();
                                }
                                else {
                                    a4_0.Add(this.Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id28_AuxTraces)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((a5_0 == null)) {
                                    Reader.Skip();
                                }
                                else {
                                    a5_0.Add(this.Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id29_MonitorTraces)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((a6_0 == null)) {
                                    Reader.Skip();
                                }
                                else {
                                    a6_0.Add(this.Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id30_ExpectedTraces)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((a7_0 == null)) {
                                    Reader.Skip();
                                }
                                else {
                                    a7_0.Add(this.Read8_ExpectedTracesProperties(false, true));
                                }
                            }
                            else if (((!(paramsRead[6])
                                        && (object)(this.Reader.LocalName) == (object)(this.id31_ModuleShortName))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.ModuleShortName = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (((!(paramsRead[7])
                                        && (object)(this.Reader.LocalName) == (object)(this.id32_MaxTimeTableEntries))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (((!(paramsRead[8])
                                        && (object)(this.Reader.LocalName) == (object)(this.id65_FirmwarePlatform))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.FirmwarePlatform = this.Read10_FirmwarePlatformEnum(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (((!(paramsRead[9])
                                        && (object)(this.Reader.LocalName) == (object)(this.id66_Item))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.MinimumRequiredFirmwareRevision = Reader.ReadElementString();
                                paramsRead[9] = true;
                            }
                            else if (((!(paramsRead[10])
                                        && (object)(this.Reader.LocalName) == (object)(this.id67_DeviceSeries))) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.DeviceSeries = this.Read11_DeviceSeriesEnum(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Registers nothing. Every type is read by direct calls from Read23 downward.
                /// </summary>
                protected override void InitCallbacks() {
                }

                /// <summary>
                /// The base class calls this before reading starts. It adds each name to the
                /// reader's name table and keeps the returned instance, which is what lets the Read
                /// methods compare names by reference. Every id field used in a comparison must be
                /// assigned here, or its branch can never match.
                /// </summary>
                protected override void InitIDs() {
                    this.id30_ExpectedTraces = Reader.NameTable.Add(@"ExpectedTraces");
                    this.id55_MethodDefault = Reader.NameTable.Add(@"MethodDefault");
                    this.id25_PumpValveClusterCapabilityType = Reader.NameTable.Add(@"PumpValveClusterCapabilityType");
                    this.id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    this.id67_DeviceSeries = Reader.NameTable.Add(@"DeviceSeries");
                    this.id36_MethodProperty_Home = Reader.NameTable.Add(@"MethodProperty_Home");
                    this.id65_FirmwarePlatform = Reader.NameTable.Add(@"FirmwarePlatform");
                    this.id59_StatusDefault = Reader.NameTable.Add(@"StatusDefault");
                    this.id56_MethodLower = Reader.NameTable.Add(@"MethodLower");
                    this.id9_ModuleUnits = Reader.NameTable.Add(@"ModuleUnits");
                    this.id63_DiagDriverItems = Reader.NameTable.Add(@"DiagDriverItems");
                    this.id47_SampleInterval = Reader.NameTable.Add(@"SampleInterval");
                    this.id23_DeviceCapabilityBaseType = Reader.NameTable.Add(@"DeviceCapabilityBaseType");
                    this.id4_DeviceCapability = Reader.NameTable.Add(@"DeviceCapability");
                    this.id19_FormatString = Reader.NameTable.Add(@"FormatString");
                    this.id45_DetectorName = Reader.NameTable.Add(@"DetectorName");
                    this.id61_DeviceCapabilityDriverItems = Reader.NameTable.Add(@"DeviceCapabilityDriverItems");
                    this.id33_ExpectedTracesProperties = Reader.NameTable.Add(@"ExpectedTracesProperties");
                    this.id21_FirmwareFormatString = Reader.NameTable.Add(@"FirmwareFormatString");
                    this.id11_ModuleType = Reader.NameTable.Add(@"ModuleType");
                    this.id44_TraceType = Reader.NameTable.Add(@"TraceType");
                    this.id48_SignalIndex = Reader.NameTable.Add(@"SignalIndex");
                    this.id6_EMFEvents = Reader.NameTable.Add(@"EMFEvents");
                    this.id10_UnitDefinition = Reader.NameTable.Add(@"UnitDefinition");
                    this.id26_XMLResources = Reader.NameTable.Add(@"XMLResources");
                    this.id13_Type = Reader.NameTable.Add(@"Type");
                    this.id53_SpectrumType = Reader.NameTable.Add(@"SpectrumType");
                    this.id70_PossiblePumpTypes = Reader.NameTable.Add(@"PossiblePumpTypes");
                    this.id43_RawdataChannel = Reader.NameTable.Add(@"RawdataChannel");
                    this.id60_ConfigDriverItems = Reader.NameTable.Add(@"ConfigDriverItems");
                    this.id66_Item = Reader.NameTable.Add(@"MinimumRequiredFirmwareRevision");
                    this.id42_SpectrumProperties = Reader.NameTable.Add(@"SpectrumProperties");
                    this.id73_PossibleValveType = Reader.NameTable.Add(@"PossibleValveType");
                    this.id69_Item = Reader.NameTable.Add(@"SupportedClusterCapabilitiesType");
                    this.id37_TraceRampType = Reader.NameTable.Add(@"TraceRampType");
                    this.id50_XAxisMultiplier = Reader.NameTable.Add(@"XAxisMultiplier");
                    this.id57_MethodUpper = Reader.NameTable.Add(@"MethodUpper");
                    this.id31_ModuleShortName = Reader.NameTable.Add(@"ModuleShortName");
                    this.id64_MethodDriverItems = Reader.NameTable.Add(@"MethodDriverItems");
                    this.id2_Item = Reader.NameTable.Add(@"");
                    this.id46_CollectTrace = Reader.NameTable.Add(@"CollectTrace");
                    this.id15_BaseUnit = Reader.NameTable.Add(@"BaseUnit");
                    this.id28_AuxTraces = Reader.NameTable.Add(@"AuxTraces");
                    this.id58_ConfigDefault = Reader.NameTable.Add(@"ConfigDefault");
                    this.id17_UnitDescriptionType = Reader.NameTable.Add(@"UnitDescriptionType");
                    this.id51_X2AxisUnit = Reader.NameTable.Add(@"X2AxisUnit");
                    this.id27_ChromTraces = Reader.NameTable.Add(@"ChromTraces");
                    this.id62_StatusDriverItems = Reader.NameTable.Add(@"StatusDriverItems");
                    this.id54_XMLResourcesType = Reader.NameTable.Add(@"XMLResourcesType");
                    this.id40_YAxisMultiplier = Reader.NameTable.Add(@"YAxisMultiplier");
                    this.id20_MaskString = Reader.NameTable.Add(@"MaskString");
                    this.id39_YAxisUnit = Reader.NameTable.Add(@"YAxisUnit");
                    this.id14_PropertyName = Reader.NameTable.Add(@"PropertyName");
                    this.id34_TTEntryType = Reader.NameTable.Add(@"TTEntryType");
                    this.id71_PossibleValveTypes = Reader.NameTable.Add(@"PossibleValveTypes");
                    this.id74_SupportsExchangeableValveHead = Reader.NameTable.Add(@"SupportsExchangeableValveHead");
                    this.id75_HeadId = Reader.NameTable.Add(@"HeadId");
                    this.id52_X2AxisMultiplier = Reader.NameTable.Add(@"X2AxisMultiplier");
                    this.id41_SignalProperties = Reader.NameTable.Add(@"SignalProperties");
                    this.id24_LCDeviceCapabilityBaseType = Reader.NameTable.Add(@"LCDeviceCapabilityBaseType");
                    this.id29_MonitorTraces = Reader.NameTable.Add(@"MonitorTraces");
                    this.id5_DeviceUnits = Reader.NameTable.Add(@"DeviceUnits");
                    this.id49_XAxisUnit = Reader.NameTable.Add(@"XAxisUnit");
                    this.id38_TraceName = Reader.NameTable.Add(@"TraceName");
                    this.id7_DeviceUnitsType = Reader.NameTable.Add(@"DeviceUnitsType");
                    this.id32_MaxTimeTableEntries = Reader.NameTable.Add(@"MaxTimeTableEntries");
                    this.id35_TTEntryProperty = Reader.NameTable.Add(@"TTEntryProperty");
                    this.id12_UnitDefinitionType = Reader.NameTable.Add(@"UnitDefinitionType");
                    this.id68_SupportedClusterCapabilities = Reader.NameTable.Add(@"SupportedClusterCapabilities");
                    this.id16_ConversionUnits = Reader.NameTable.Add(@"ConversionUnits");
                    this.id22_UnitDictionaryType = Reader.NameTable.Add(@"UnitDictionaryType");
                    this.id8_DefaultUnits = Reader.NameTable.Add(@"DefaultUnits");
                    this.id72_MaxNumberOfValves = Reader.NameTable.Add(@"MaxNumberOfValves");
                    this.id18_Unit = Reader.NameTable.Add(@"Unit");
                    this.id1_LCCapabilitiesBaseType = Reader.NameTable.Add(@"LCCapabilitiesBaseType");
                }
            }

            /// <summary>
            /// Base for the typed serializer. It supplies the writer and reader classes that the
            /// XmlSerializer pipeline requests before it calls Serialize or Deserialize.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {

                /// <summary>
                /// Creates a new reader for each request, so no parsing state carries over between
                /// deserializations.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderLCCapabilitiesBaseType();
                }

                /// <summary>
                /// Creates a new writer for each request. Its methods keep nothing between objects
                /// apart from what the base class holds.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterLCCapabilitiesBaseType();
                }
            }

            /// <summary>
            /// Binds the root type to the writer's and reader's entry methods. It is the object
            /// Create hands out.
            /// </summary>
            public sealed class LCCapabilitiesBaseTypeSerializer : XmlSerializer1 {

                /// <summary>
                /// Returns true when the reader is at, or can move to, a start element named
                /// LCCapabilitiesBaseType in no namespace. IsStartElement calls MoveToContent, so
                /// it may move the reader past leading whitespace or comments.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"LCCapabilitiesBaseType", @"");
                }

                /// <summary>
                /// The writer passed in is the one CreateWriter made, so the cast holds when the
                /// call comes through the base XmlSerializer.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterLCCapabilitiesBaseType)(writer)).Write23_LCCapabilitiesBaseType(objectToSerialize);
                }

                /// <summary>
                /// The reader passed in comes from CreateReader, so the cast holds. A null result
                /// means the root was nil or no element was found.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderLCCapabilitiesBaseType)(reader)).Read23_LCCapabilitiesBaseType();
                }
            }

            /// <summary>
            /// An XmlSerializerImplementation that lets the serialization infrastructure find this
            /// code by type. It offers the same reader and writer classes, tables of entry-method
            /// names and a ready serializer, all for LCCapabilitiesBaseType alone.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {

                /// <summary>
                /// Caches built on first access and then reused for the life of the contract.
                /// </summary>
                private System.Collections.Hashtable readMethods = null;

                private System.Collections.Hashtable writeMethods = null;

                private System.Collections.Hashtable typedSerializers = null;

                /// <summary>
                /// Returns a new reader on every access, so callers never share parsing state.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new XmlSerializationReaderLCCapabilitiesBaseType();
                    }
                }

                /// <summary>
                /// Returns a new writer on every access.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new XmlSerializationWriterLCCapabilitiesBaseType();
                    }
                }

                /// <summary>
                /// Maps the key for LCCapabilitiesBaseType, its full name followed by ::, to the
                /// name of the reader's entry method.
                /// </summary>
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if ((this.readMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::"] = @"Read23_LCCapabilitiesBaseType";
                            // The inner test keeps a table that was already stored rather than
                            // replacing it.
                            if ((this.readMethods == null)) {
                                this.readMethods = _tmp;
                            }
                        }
                        return this.readMethods;
                    }
                }

                /// <summary>
                /// Uses the same key format as ReadMethods and maps it to the name of the writer's
                /// entry method.
                /// </summary>
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if ((this.writeMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::"] = @"Write23_LCCapabilitiesBaseType";
                            if ((this.writeMethods == null)) {
                                this.writeMethods = _tmp;
                            }
                        }
                        return this.writeMethods;
                    }
                }

                /// <summary>
                /// Holds one ready LCCapabilitiesBaseTypeSerializer under the same key as the
                /// method tables.
                /// </summary>
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((this.typedSerializers == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp.Add(@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::", new LCCapabilitiesBaseTypeSerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }

                /// <summary>
                /// Exact type test: a subclass of LCCapabilitiesBaseType returns false, matching
                /// Write22's refusal of derived root objects.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType))) {
                        return true;
                    }
                    return false;
                }

                /// <summary>
                /// Returns a new serializer for the one supported type and null for every other
                /// type, including subclasses.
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
