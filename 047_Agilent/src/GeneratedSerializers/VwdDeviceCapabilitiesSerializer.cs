/*
 * Turns an LCCapabilitiesBaseType object tree into XML and back, using the
 * System.Xml.Serialization base classes. Create returns LCCapabilitiesBaseTypeSerializer, which
 * enters Write26 or Read26. From there each WriteN or ReadN method handles one type and calls the
 * method for each child, so the calls follow the XML nesting. Writers emit children in a fixed
 * order, while readers accept any order, keep the first value of each single-valued child and
 * append repeated children to lists. Fields typed DeviceCapabilityBaseType or SignalProperties may
 * hold listed subclasses: the writer picks them by runtime type and tags them with xsi:type, and
 * the reader picks them by xsi:type.
 */
namespace GeneratedSerializers    {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Static holder whose only public member is Create. The reader, writer and serializer classes
    /// sit in the private nested Content class, so outside code reaches them only through the
    /// XmlSerializer that Create returns, typed as the base class.
    /// </summary>
    public static class VwdDeviceCapabilitiesSerializer {
        
        /// <summary>
        /// Builds a fresh serializer on every call and keeps no cached instance. Callers use the
        /// ordinary XmlSerializer Serialize and Deserialize methods on the result, which reach the
        /// nested writer and reader through the overrides in XmlSerializer1 and
        /// LCCapabilitiesBaseTypeSerializer.
        /// </summary>
        public static XmlSerializer Create() {
            return new Content.LCCapabilitiesBaseTypeSerializer();
        }
        
        /// <summary>
        /// Groups every class the serializer needs: the writer, the reader, the abstract
        /// XmlSerializer1 that creates them, the concrete LCCapabilitiesBaseTypeSerializer, and the
        /// XmlSerializerContract that describes them. It is private and static, so it is never
        /// instantiated and is visible only inside VwdDeviceCapabilitiesSerializer.
        /// </summary>
        private static class Content {
            
            /// <summary>
            /// Writes the object tree as XML. Each class writer takes the element name n, its
            /// namespace ns, the object, isNullable (write an xsi:nil element for null instead of
            /// nothing) and needType (emit xsi:type and skip the exact-type check). Each enum
            /// helper returns the text for one enum value. Every child call passes isNullable
            /// false, so a null child produces no element at all and is indistinguishable in the
            /// output from one that was never set.
            /// </summary>
            public class XmlSerializationWriterLCCapabilitiesBaseType : XmlSerializationWriter {
                
                /// <summary>
                /// Entry point that LCCapabilitiesBaseTypeSerializer.Serialize calls with the
                /// caller's object. It writes a whole document whose root is an
                /// LCCapabilitiesBaseType element in the empty namespace.
                /// </summary>
                public void Write26_LCCapabilitiesBaseType(object o) {
                    // Starts the XML document before any element, so the root element is the first
                    // node written after the declaration.
                    this.WriteStartDocument();
                    // A null root still produces a document: a single empty LCCapabilitiesBaseType
                    // element carrying xsi:nil="true". Read26 turns it back into null because the
                    // top-level read passes isNullable true to Read25.
                    if ((o == null)) {
                        this.WriteNullTagLiteral(@"LCCapabilitiesBaseType", @"");
                        return;
                    }
                    // Prepares the base writer's record of objects that are currently open. Each
                    // WriteStartElement call below adds its object to that record, and the
                    // matching WriteEndElement removes it again.
                    this.TopLevelElement();
                    // The cast throws InvalidCastException for an object of any unrelated type
                    // before a single element is written. isNullable is true, but o is known to be
                    // non-null here. needType false means only an exact LCCapabilitiesBaseType
                    // passes the check in Write25.
                    this.Write25_LCCapabilitiesBaseType(@"LCCapabilitiesBaseType", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)(o)), true, false);
                }
                
                /// <summary>
                /// Writes one LCCapabilitiesBaseType element: the schemaVersion attribute, then
                /// every DeviceCapability, then DeviceUnits, then every EMFEvents value, always in
                /// that order whatever order the properties were set in.
                /// </summary>
                private void Write25_LCCapabilitiesBaseType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o, bool isNullable, bool needType) {
                    // With isNullable false a null object writes nothing, so the parent element
                    // simply lacks this child. With isNullable true, which only the root call
                    // uses, it writes an empty element marked xsi:nil="true".
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // When needType is false the runtime type must be exactly
                    // LCCapabilitiesBaseType. Any subclass throws through
                    // CreateUnknownTypeException, because this method has no subclass writer to
                    // hand the object to.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    // Opens element n and registers o as in use. If the same instance is reached
                    // again before WriteEndElement(o) runs, for example a list that contains its
                    // owner, the base writer throws instead of recursing without end.
                    this.WriteStartElement(n, ns, o, false, null);
                    // needType true means the caller reached this type by runtime dispatch, so the
                    // element states its type in xsi:type. The matching reader uses that attribute
                    // to choose the right ReadN method.
                    if ((needType == true)) {
                        this.WriteXsiType(@"LCCapabilitiesBaseType", @"");
                    }
                    // schemaVersion is the only attribute this writer emits. WriteAttribute leaves
                    // it out when the value is null, and Read25 then leaves the property at
                    // whatever the constructor set.
                    this.WriteAttribute(@"schemaVersion", @"", o.schemaVersion);
                    // A null list writes no DeviceCapability elements, exactly like an empty one.
                    // Each item goes through Write9 with isNullable false, so a null item is
                    // dropped rather than written as nil, and the list read back holds only the
                    // non-null items.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> a0 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>)(o.@DeviceCapability));
                    if ((a0 != null)) {
                        for (int ia = 0; (ia < a0.Count); ia++) {
                            this.Write9_DeviceCapabilityBaseType(@"DeviceCapability", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(a0[ia])), false, false);
                        }
                    }
                    // A single DeviceUnits element follows all DeviceCapability elements. When
                    // DeviceUnits is null nothing is written, because isNullable is false.
                    this.Write23_DeviceUnitsType(@"DeviceUnits", @"", o.@DeviceUnits, false, false);
                    // Each int becomes its own EMFEvents element with invariant text; for example
                    // the list [3, -1] gives <EMFEvents>3</EMFEvents><EMFEvents>-1</EMFEvents>.
                    // WriteElementStringRaw writes the text unescaped, and XmlConvert number text
                    // contains no markup characters.
                    global::System.Collections.Generic.List<int> a5 = ((global::System.Collections.Generic.List<int>)(o.@EMFEvents));
                    if ((a5 != null)) {
                        for (int ib = 0; (ib < a5.Count); ib++) {
                            this.WriteElementStringRaw(@"EMFEvents", @"", System.Xml.XmlConvert.ToString(((int)(a5[ib]))));
                        }
                    }
                    // Closes the element and removes o from the in-use record. The same object may
                    // therefore appear again later as a sibling without tripping the cycle check;
                    // only nesting inside itself is refused.
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a DeviceUnitsType element as one DefaultUnits child followed by every
                /// ModuleUnits child.
                /// </summary>
                private void Write23_DeviceUnitsType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o, bool isNullable, bool needType) {
                    // A null DeviceUnits from Write25 arrives here with isNullable false and
                    // returns without writing anything.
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
                    if ((needType == true)) {
                        this.WriteXsiType(@"DeviceUnitsType", @"");
                    }
                    // DefaultUnits is written by Write21 as a UnitDictionaryType. That is a
                    // different class from the ModuleUnits items, although both hold
                    // UnitDefinition elements followed by a ModuleType.
                    this.Write21_UnitDictionaryType(@"DefaultUnits", @"", o.@DefaultUnits, false, false);
                    // Every item in ModuleUnits becomes one ModuleUnits element through Write22.
                    // Null items and a null list write nothing.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> a6 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>)(o.@ModuleUnits));
                    if ((a6 != null)) {
                        for (int id = 0; (id < a6.Count); id++) {
                            this.Write22_DeviceUnitsTypeModuleUnits(@"ModuleUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits)(a6[id])), false, false);
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a DeviceUnitsTypeModuleUnits element: all UnitDefinition children first,
                /// then ModuleType.
                /// </summary>
                private void Write22_DeviceUnitsTypeModuleUnits(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o, bool isNullable, bool needType) {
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
                    // UnitDefinition items are written by Write20, the same method that
                    // UnitDictionaryType uses, so both containers share one child layout.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a7 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)(o.@UnitDefinition));
                    if ((a7 != null)) {
                        for (int ie = 0; (ie < a7.Count); ie++) {
                            this.Write20_UnitDefinitionType(@"UnitDefinition", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)(a7[ie])), false, false);
                        }
                    }
                    // ModuleType comes after the list. WriteElementString omits the element when
                    // the string is null, so an absent ModuleType reads back as the constructor's
                    // value.
                    this.WriteElementString(@"ModuleType", @"", o.@ModuleType);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a UnitDefinitionType element with the children Type, PropertyName and
                /// BaseUnit, then zero or more ConversionUnits.
                /// </summary>
                private void Write20_UnitDefinitionType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o, bool isNullable, bool needType) {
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
                    // Type and PropertyName are plain strings. Each is left out when null, and an
                    // empty string is written as an empty element.
                    this.WriteElementString(@"Type", @"", o.@Type);
                    this.WriteElementString(@"PropertyName", @"", o.@PropertyName);
                    // BaseUnit and each ConversionUnits entry use the same Write19 and differ only
                    // in element name. One unit description layout therefore covers both the
                    // single base unit and its list of alternatives.
                    this.Write19_UnitDescriptionType(@"BaseUnit", @"", o.@BaseUnit, false, false);
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> a9 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>)(o.@ConversionUnits));
                    if ((a9 != null)) {
                        for (int ig = 0; (ig < a9.Count); ig++) {
                            this.Write19_UnitDescriptionType(@"ConversionUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)(a9[ig])), false, false);
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a UnitDescriptionType element with the children Unit, FormatString,
                /// MaskString and FirmwareFormatString.
                /// </summary>
                private void Write19_UnitDescriptionType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType o, bool isNullable, bool needType) {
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
                    // Unit is an enum, so the element is always written. Write3 turns the value
                    // into its name; for example UnitEnum.Pressure_bar becomes
                    // <Unit>Pressure_bar</Unit>. A number outside the named constants throws.
                    this.WriteElementString(@"Unit", @"", this.Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)(o.@Unit))));
                    // The three format strings are each omitted when null. WriteElementString
                    // escapes any markup characters they contain, so a value such as "<0.00>" is
                    // written safely as element text and read back unchanged.
                    this.WriteElementString(@"FormatString", @"", o.@FormatString);
                    this.WriteElementString(@"MaskString", @"", o.@MaskString);
                    this.WriteElementString(@"FirmwareFormatString", @"", o.@FirmwareFormatString);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each named UnitEnum constant to identical text, and Read3 does the reverse
                /// mapping. A constant added to the enum needs a case in both methods to
                /// round-trip.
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
                        default:
                            // Reached by a value with no named constant, such as (UnitEnum)999.
                            // The exception carries the numeric value as invariant text, "999",
                            // together with the enum's type name, and serialization stops there.
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes a UnitDictionaryType element: every UnitDefinition through Write20, then
                /// ModuleType. The child layout matches Write22 even though the classes differ.
                /// </summary>
                private void Write21_UnitDictionaryType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o, bool isNullable, bool needType) {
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
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a15 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)(o.@UnitDefinition));
                    if ((a15 != null)) {
                        for (int ih = 0; (ih < a15.Count); ih++) {
                            this.Write20_UnitDefinitionType(@"UnitDefinition", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)(a15[ih])), false, false);
                        }
                    }
                    this.WriteElementString(@"ModuleType", @"", o.@ModuleType);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a DeviceCapabilityBaseType element, first routing known subclasses to
                /// their own writers. Its own children are ModuleType, XMLResources, the
                /// ChromTraces, AuxTraces and MonitorTraces lists, the ExpectedTraces list,
                /// ModuleShortName and MaxTimeTableEntries.
                /// </summary>
                private void Write9_DeviceCapabilityBaseType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // An exact DeviceCapabilityBaseType falls through and is written here.
                    // LCDeviceCapabilityBaseType and VwdDeviceCapabilityType are handed on with
                    // needType true under the same element name n. Example: a
                    // VwdDeviceCapabilityType in the DeviceCapability list is written as
                    // <DeviceCapability xsi:type="VwdDeviceCapabilityType">.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType))) {
                            // Exact type equality is tested, so each subclass needs its own branch
                            // here. A subclass not listed reaches the throw below.
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType))) {
                                this.Write12_LCDeviceCapabilityBaseType(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)(o)), isNullable, true);
                                return;
                            }
                            else if ((t == typeof(global::Agilent.LCDrivers.Vwd.Serializer.VwdDeviceCapabilityType))) {
                                // The element keeps the caller's name n; only the xsi:type that
                                // Write18 adds tells the reader which class to build.
                                this.Write18_VwdDeviceCapabilityType(n, ns, ((global::Agilent.LCDrivers.Vwd.Serializer.VwdDeviceCapabilityType)(o)), isNullable, true);
                                return;
                            }
                            // Any other runtime type derived from DeviceCapabilityBaseType ends
                            // serialization with an exception naming that object.
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    // Only an exact DeviceCapabilityBaseType reaches this line, or any object when
                    // the caller passed needType true.
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"DeviceCapabilityBaseType", @"");
                    }
                    // Child order is fixed: ModuleType, XMLResources, ChromTraces, AuxTraces,
                    // MonitorTraces, ExpectedTraces, ModuleShortName, MaxTimeTableEntries. Write12
                    // and Write18 write this same prefix before their own fields.
                    this.WriteElementString(@"ModuleType", @"", o.@ModuleType);
                    // XMLResources is a single child written by Write2, and it is left out when
                    // null.
                    this.Write2_XMLResourcesType(@"XMLResources", @"", o.@XMLResources, false, false);
                    // The three trace lists share Write6 and differ only in element name. Items
                    // that are SpectrumProperties are written with xsi:type through Write6's
                    // dispatch.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a19 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.@ChromTraces));
                    if ((a19 != null)) {
                        for (int ii = 0; (ii < a19.Count); ii++) {
                            this.Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a19[ii])), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a20 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.@AuxTraces));
                    if ((a20 != null)) {
                        for (int ij = 0; (ij < a20.Count); ij++) {
                            this.Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a20[ij])), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a21 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.@MonitorTraces));
                    if ((a21 != null)) {
                        for (int ik = 0; (ik < a21.Count); ik++) {
                            this.Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a21[ik])), false, false);
                        }
                    }
                    // ExpectedTraces items go through Write8, which has no subclass dispatch, so
                    // only exact ExpectedTracesProperties items are accepted.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a22 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)(o.@ExpectedTraces));
                    if ((a22 != null)) {
                        for (int il = 0; (il < a22.Count); il++) {
                            this.Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)(a22[il])), false, false);
                        }
                    }
                    this.WriteElementString(@"ModuleShortName", @"", o.@ModuleShortName);
                    // MaxTimeTableEntries is an int, so it is always written; for example 0 gives
                    // <MaxTimeTableEntries>0</MaxTimeTableEntries>.
                    this.WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString(((int)(o.@MaxTimeTableEntries))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes an ExpectedTracesProperties element with the children TTEntryType,
                /// TTEntryProperty, MethodProperty_Home, TraceRampType, TraceName, YAxisUnit and
                /// YAxisMultiplier.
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
                    // The string children here and TraceName below are left out when null.
                    this.WriteElementString(@"TTEntryType", @"", o.@TTEntryType);
                    this.WriteElementString(@"TTEntryProperty", @"", o.@TTEntryProperty);
                    this.WriteElementString(@"MethodProperty_Home", @"", o.@MethodProperty_Home);
                    // TraceRampType is an enum and is always written. Write7_Item maps it to
                    // RampUp or StepUp text and throws for any other value.
                    this.WriteElementString(@"TraceRampType", @"", this.Write7_Item(((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType)(o.@TraceRampType))));
                    this.WriteElementString(@"TraceName", @"", o.@TraceName);
                    // YAxisUnit uses the same UnitEnum mapping as Write19, so the two unit
                    // elements accept the same set of names.
                    this.WriteElementString(@"YAxisUnit", @"", this.Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)(o.@YAxisUnit))));
                    // Doubles are formatted by XmlConvert with invariant culture and XML spelling,
                    // so the text parses back under any thread culture. For example, 0.25 gives
                    // "0.25", positive infinity gives "INF" and NaN gives "NaN".
                    this.WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((double)(o.@YAxisMultiplier))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the two TraceRampType constants to their names. Read7_Item is the inverse.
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
                /// Writes a SignalProperties element, routing a SpectrumProperties object to Write5
                /// first. Its children are RawdataChannel, an optional TraceType, DetectorName,
                /// TraceName, YAxisUnit and YAxisMultiplier, then the optional CollectTrace,
                /// SampleInterval and SignalIndex.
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
                            // SpectrumProperties is written under the same element name with
                            // needType true. Write5 then adds xsi:type="SpectrumProperties", which
                            // lets Read6 rebuild the subclass inside a SignalProperties list.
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
                    // RawdataChannel has no Specified flag and is always written, even when it is
                    // 0.
                    this.WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString(((int)(o.@RawdataChannel))));
                    // Optional value members follow the Specified pattern: the element is written
                    // only when its flag is true, and Read6 sets the flag when it meets the
                    // element. Example: TraceTypeSpecified false with TraceType 4 writes no
                    // TraceType, so the object read back has TraceTypeSpecified false and
                    // TraceType at its default.
                    if ((o.@TraceTypeSpecified == true)) {
                        this.WriteElementStringRaw(@"TraceType", @"", System.Xml.XmlConvert.ToString(((int)(o.@TraceType))));
                    }
                    // Null strings are omitted. An empty string is written as an empty element and
                    // reads back as an empty string, so null and empty stay distinct across a
                    // round trip.
                    this.WriteElementString(@"DetectorName", @"", o.@DetectorName);
                    this.WriteElementString(@"TraceName", @"", o.@TraceName);
                    this.WriteElementString(@"YAxisUnit", @"", this.Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)(o.@YAxisUnit))));
                    this.WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((double)(o.@YAxisMultiplier))));
                    // Booleans are written as the text "true" or "false".
                    if ((o.@CollectTraceSpecified == true)) {
                        this.WriteElementStringRaw(@"CollectTrace", @"", System.Xml.XmlConvert.ToString(((bool)(o.@CollectTrace))));
                    }
                    // SampleInterval and SignalIndex follow the same flag rule, so a flag left
                    // false drops the element even when the value itself is non-zero.
                    if ((o.@SampleIntervalSpecified == true)) {
                        this.WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString(((double)(o.@SampleInterval))));
                    }
                    if ((o.@SignalIndexSpecified == true)) {
                        this.WriteElementStringRaw(@"SignalIndex", @"", System.Xml.XmlConvert.ToString(((int)(o.@SignalIndex))));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a SpectrumProperties element: all SignalProperties children in the same
                /// order as Write6, then XAxisUnit and XAxisMultiplier, then the optional
                /// X2AxisUnit, X2AxisMultiplier and SpectrumType.
                /// </summary>
                private void Write5_SpectrumProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // No subclass dispatch happens here. Only an exact SpectrumProperties passes
                    // when needType is false, which is how the Spectra and SpectraMonitor lists
                    // call this method.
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
                    // The lines up to SignalIndex repeat Write6 field for field. A change to the
                    // SignalProperties layout has to be made in both places for the two element
                    // kinds to stay alike.
                    this.WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString(((int)(o.@RawdataChannel))));
                    if ((o.@TraceTypeSpecified == true)) {
                        this.WriteElementStringRaw(@"TraceType", @"", System.Xml.XmlConvert.ToString(((int)(o.@TraceType))));
                    }
                    this.WriteElementString(@"DetectorName", @"", o.@DetectorName);
                    this.WriteElementString(@"TraceName", @"", o.@TraceName);
                    this.WriteElementString(@"YAxisUnit", @"", this.Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)(o.@YAxisUnit))));
                    this.WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((double)(o.@YAxisMultiplier))));
                    if ((o.@CollectTraceSpecified == true)) {
                        this.WriteElementStringRaw(@"CollectTrace", @"", System.Xml.XmlConvert.ToString(((bool)(o.@CollectTrace))));
                    }
                    if ((o.@SampleIntervalSpecified == true)) {
                        this.WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString(((double)(o.@SampleInterval))));
                    }
                    if ((o.@SignalIndexSpecified == true)) {
                        this.WriteElementStringRaw(@"SignalIndex", @"", System.Xml.XmlConvert.ToString(((int)(o.@SignalIndex))));
                    }
                    // XAxisUnit and XAxisMultiplier have no Specified flags and are always
                    // written, XAxisUnit through the shared UnitEnum mapping.
                    this.WriteElementString(@"XAxisUnit", @"", this.Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)(o.@XAxisUnit))));
                    this.WriteElementStringRaw(@"XAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((double)(o.@XAxisMultiplier))));
                    // The X2 pair and SpectrumType are written only when their own Specified flags
                    // are set. Each flag is independent, so an X2AxisUnit can appear without an
                    // X2AxisMultiplier.
                    if ((o.@X2AxisUnitSpecified == true)) {
                        this.WriteElementString(@"X2AxisUnit", @"", this.Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)(o.@X2AxisUnit))));
                    }
                    if ((o.@X2AxisMultiplierSpecified == true)) {
                        this.WriteElementStringRaw(@"X2AxisMultiplier", @"", System.Xml.XmlConvert.ToString(((double)(o.@X2AxisMultiplier))));
                    }
                    if ((o.@SpectrumTypeSpecified == true)) {
                        // SpectrumType goes through Write4_SpectrumTypeEnum, whose text differs
                        // from the constant names.
                        this.WriteElementString(@"SpectrumType", @"", this.Write4_SpectrumTypeEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum)(o.@SpectrumType))));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// The constants Item2DSpectrum and Item3DSpectrum become "2DSpectrum" and
                /// "3DSpectrum". C# identifiers cannot start with a digit, while the XML values do,
                /// so the names carry a prefix that the text does not. Read4 maps the text back.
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
                /// Writes an XMLResourcesType element with ten string children in a fixed order,
                /// from MethodDefault to MethodDriverItems. Each is omitted when null, so an object
                /// whose strings are all null writes an empty XMLResources element.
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
                /// Writes a VwdDeviceCapabilityType element. In this writer it is reached only by
                /// dispatch from Write9 or Write12, always with needType true, so the element
                /// always carries xsi:type="VwdDeviceCapabilityType". Its children are the
                /// DeviceCapabilityBaseType prefix, the three LCDeviceCapabilityBaseType fields,
                /// and then Spectra, SpectraMonitor, SupportedVwdCapabilities and Diagnostics.
                /// </summary>
                private void Write18_VwdDeviceCapabilityType(string n, string ns, global::Agilent.LCDrivers.Vwd.Serializer.VwdDeviceCapabilityType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Vwd.Serializer.VwdDeviceCapabilityType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"VwdDeviceCapabilityType", @"");
                    }
                    // The first eight children repeat Write9's order exactly. They are written
                    // inline here rather than by calling Write9, so that method's dispatch is not
                    // re-entered.
                    this.WriteElementString(@"ModuleType", @"", o.@ModuleType);
                    this.Write2_XMLResourcesType(@"XMLResources", @"", o.@XMLResources, false, false);
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a42 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.@ChromTraces));
                    if ((a42 != null)) {
                        for (int im = 0; (im < a42.Count); im++) {
                            this.Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a42[im])), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a43 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.@AuxTraces));
                    if ((a43 != null)) {
                        for (int io = 0; (io < a43.Count); io++) {
                            this.Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a43[io])), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a44 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.@MonitorTraces));
                    if ((a44 != null)) {
                        for (int ip = 0; (ip < a44.Count); ip++) {
                            this.Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a44[ip])), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a45 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)(o.@ExpectedTraces));
                    if ((a45 != null)) {
                        for (int iq = 0; (iq < a45.Count); iq++) {
                            this.Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)(a45[iq])), false, false);
                        }
                    }
                    this.WriteElementString(@"ModuleShortName", @"", o.@ModuleShortName);
                    this.WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString(((int)(o.@MaxTimeTableEntries))));
                    // FirmwarePlatform and DeviceSeries are enums and are always written through
                    // their mapping methods, which throw for unnamed values.
                    // MinimumRequiredFirmwareRevision, between them, is a string that is omitted
                    // when null.
                    this.WriteElementString(@"FirmwarePlatform", @"", this.Write10_FirmwarePlatformEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum)(o.@FirmwarePlatform))));
                    this.WriteElementString(@"MinimumRequiredFirmwareRevision", @"", o.@MinimumRequiredFirmwareRevision);
                    this.WriteElementString(@"DeviceSeries", @"", this.Write11_DeviceSeriesEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum)(o.@DeviceSeries))));
                    // Spectra and SpectraMonitor items go straight to Write5 with needType false.
                    // No xsi:type is written, and an item whose runtime type is not exactly
                    // SpectrumProperties throws.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties> a49 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties>)(o.@Spectra));
                    if ((a49 != null)) {
                        for (int ir = 0; (ir < a49.Count); ir++) {
                            this.Write5_SpectrumProperties(@"Spectra", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)(a49[ir])), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties> a50 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties>)(o.@SpectraMonitor));
                    if ((a50 != null)) {
                        for (int @is = 0; (@is < a50.Count); @is++) {
                            this.Write5_SpectrumProperties(@"SpectraMonitor", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)(a50[@is])), false, false);
                        }
                    }
                    // The two nested objects come last. Each is written by its own method and left
                    // out when null.
                    this.Write14_SupportedVwdCapabilitiesType(@"SupportedVwdCapabilities", @"", o.@SupportedVwdCapabilities, false, false);
                    this.Write17_VwdDiagnosticsType(@"Diagnostics", @"", o.@Diagnostics, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a VwdDiagnosticsType element: one LampIntensityLimits child followed by
                /// every HolmiumLimits entry.
                /// </summary>
                private void Write17_VwdDiagnosticsType(string n, string ns, global::Agilent.LCDrivers.Vwd.Serializer.VwdDiagnosticsType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Vwd.Serializer.VwdDiagnosticsType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"VwdDiagnosticsType", @"");
                    }
                    // LampIntensityLimits is a single LCIntensityLimitType written by Write15.
                    // HolmiumLimits below is a list, written as one element per item through
                    // Write16.
                    this.Write15_LCIntensityLimitType(@"LampIntensityLimits", @"", o.@LampIntensityLimits, false, false);
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType> a55 = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType>)(o.@HolmiumLimits));
                    if ((a55 != null)) {
                        for (int it = 0; (it < a55.Count); it++) {
                            this.Write16_LCHolmiumWavelengthLimitType(@"HolmiumLimits", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType)(a55[it])), false, false);
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes an LCHolmiumWavelengthLimitType element with three doubles that are
                /// always present: UpperDeviationLimit, LowerDeviationLimit and
                /// CertifiedWavelength.
                /// </summary>
                private void Write16_LCHolmiumWavelengthLimitType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"LCHolmiumWavelengthLimitType", @"");
                    }
                    // Doubles here carry no Specified flags, so zero values are still written, for
                    // example <LowerDeviationLimit>0</LowerDeviationLimit>.
                    this.WriteElementStringRaw(@"UpperDeviationLimit", @"", System.Xml.XmlConvert.ToString(((double)(o.@UpperDeviationLimit))));
                    this.WriteElementStringRaw(@"LowerDeviationLimit", @"", System.Xml.XmlConvert.ToString(((double)(o.@LowerDeviationLimit))));
                    this.WriteElementStringRaw(@"CertifiedWavelength", @"", System.Xml.XmlConvert.ToString(((double)(o.@CertifiedWavelength))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes an LCIntensityLimitType element with five doubles that are always
                /// present: LowerLimit, AverageLimit, UpperLimit, RangeFloor and RangeCeiling. No
                /// ordering between the values is checked, either here or when reading.
                /// </summary>
                private void Write15_LCIntensityLimitType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"LCIntensityLimitType", @"");
                    }
                    this.WriteElementStringRaw(@"LowerLimit", @"", System.Xml.XmlConvert.ToString(((double)(o.@LowerLimit))));
                    this.WriteElementStringRaw(@"AverageLimit", @"", System.Xml.XmlConvert.ToString(((double)(o.@AverageLimit))));
                    this.WriteElementStringRaw(@"UpperLimit", @"", System.Xml.XmlConvert.ToString(((double)(o.@UpperLimit))));
                    this.WriteElementStringRaw(@"RangeFloor", @"", System.Xml.XmlConvert.ToString(((double)(o.@RangeFloor))));
                    this.WriteElementStringRaw(@"RangeCeiling", @"", System.Xml.XmlConvert.ToString(((double)(o.@RangeCeiling))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a SupportedVwdCapabilitiesType element: IsExternalContactsBoardSupported,
                /// the PeakwidthEntries list, then seven more booleans. Every boolean is always
                /// written.
                /// </summary>
                private void Write14_SupportedVwdCapabilitiesType(string n, string ns, global::Agilent.LCDrivers.Vwd.Serializer.SupportedVwdCapabilitiesType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Vwd.Serializer.SupportedVwdCapabilitiesType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"SupportedVwdCapabilitiesType", @"");
                    }
                    this.WriteElementStringRaw(@"IsExternalContactsBoardSupported", @"", System.Xml.XmlConvert.ToString(((bool)(o.@IsExternalContactsBoardSupported))));
                    // Each PeakwidthEntries item becomes one element through Write13. These
                    // elements sit between IsExternalContactsBoardSupported and
                    // IsAnalogOutputSupported in the output.
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.DetectorPeakwidthEntry> a60 = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.DetectorPeakwidthEntry>)(o.@PeakwidthEntries));
                    if ((a60 != null)) {
                        for (int iu = 0; (iu < a60.Count); iu++) {
                            this.Write13_DetectorPeakwidthEntry(@"PeakwidthEntries", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.DetectorPeakwidthEntry)(a60[iu])), false, false);
                        }
                    }
                    this.WriteElementStringRaw(@"IsAnalogOutputSupported", @"", System.Xml.XmlConvert.ToString(((bool)(o.@IsAnalogOutputSupported))));
                    this.WriteElementStringRaw(@"IsOutputDataDelaySupported", @"", System.Xml.XmlConvert.ToString(((bool)(o.@IsOutputDataDelaySupported))));
                    this.WriteElementStringRaw(@"IsOutputDataRateSupported", @"", System.Xml.XmlConvert.ToString(((bool)(o.@IsOutputDataRateSupported))));
                    this.WriteElementStringRaw(@"IsLampTagSupported", @"", System.Xml.XmlConvert.ToString(((bool)(o.@IsLampTagSupported))));
                    this.WriteElementStringRaw(@"IsCellTagSupported", @"", System.Xml.XmlConvert.ToString(((bool)(o.@IsCellTagSupported))));
                    this.WriteElementStringRaw(@"IsTemperatureControlSupported", @"", System.Xml.XmlConvert.ToString(((bool)(o.@IsTemperatureControlSupported))));
                    this.WriteElementStringRaw(@"IsPrepareModeSupported", @"", System.Xml.XmlConvert.ToString(((bool)(o.@IsPrepareModeSupported))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a DetectorPeakwidthEntry element: PeakwidthId as an int, then
                /// PeakwidthLowerLimit, ResponseTime, SamplingFrequency and
                /// HighResSamplingFrequency as doubles.
                /// </summary>
                private void Write13_DetectorPeakwidthEntry(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.DetectorPeakwidthEntry o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DetectorPeakwidthEntry))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"DetectorPeakwidthEntry", @"");
                    }
                    this.WriteElementStringRaw(@"PeakwidthId", @"", System.Xml.XmlConvert.ToString(((int)(o.@PeakwidthId))));
                    this.WriteElementStringRaw(@"PeakwidthLowerLimit", @"", System.Xml.XmlConvert.ToString(((double)(o.@PeakwidthLowerLimit))));
                    this.WriteElementStringRaw(@"ResponseTime", @"", System.Xml.XmlConvert.ToString(((double)(o.@ResponseTime))));
                    this.WriteElementStringRaw(@"SamplingFrequency", @"", System.Xml.XmlConvert.ToString(((double)(o.@SamplingFrequency))));
                    this.WriteElementStringRaw(@"HighResSamplingFrequency", @"", System.Xml.XmlConvert.ToString(((double)(o.@HighResSamplingFrequency))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the two DeviceSeriesEnum constants to their own names and throws for any
                /// other value. Read11 is the inverse.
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
                /// Maps the three FirmwarePlatformEnum constants, including Unknown, to their own
                /// names. Read10 is the inverse.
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
                /// Writes an LCDeviceCapabilityBaseType element: the DeviceCapabilityBaseType
                /// children, then FirmwarePlatform, MinimumRequiredFirmwareRevision and
                /// DeviceSeries. Write9 calls it with needType true.
                /// </summary>
                private void Write12_LCDeviceCapabilityBaseType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // With needType false, VwdDeviceCapabilityType objects are sent on to Write18
                    // and other subclasses throw. Write9 passes true, so on that path the check is
                    // skipped and xsi:type is written instead.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType))) {
                            if ((t == typeof(global::Agilent.LCDrivers.Vwd.Serializer.VwdDeviceCapabilityType))) {
                                this.Write18_VwdDeviceCapabilityType(n, ns, ((global::Agilent.LCDrivers.Vwd.Serializer.VwdDeviceCapabilityType)(o)), isNullable, true);
                                return;
                            }
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"LCDeviceCapabilityBaseType", @"");
                    }
                    this.WriteElementString(@"ModuleType", @"", o.@ModuleType);
                    this.Write2_XMLResourcesType(@"XMLResources", @"", o.@XMLResources, false, false);
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a66 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.@ChromTraces));
                    if ((a66 != null)) {
                        for (int iv = 0; (iv < a66.Count); iv++) {
                            this.Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a66[iv])), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a67 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.@AuxTraces));
                    if ((a67 != null)) {
                        for (int iw = 0; (iw < a67.Count); iw++) {
                            this.Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a67[iw])), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a68 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.@MonitorTraces));
                    if ((a68 != null)) {
                        for (int ix = 0; (ix < a68.Count); ix++) {
                            this.Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a68[ix])), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a69 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)(o.@ExpectedTraces));
                    if ((a69 != null)) {
                        for (int iy = 0; (iy < a69.Count); iy++) {
                            this.Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)(a69[iy])), false, false);
                        }
                    }
                    this.WriteElementString(@"ModuleShortName", @"", o.@ModuleShortName);
                    this.WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString(((int)(o.@MaxTimeTableEntries))));
                    // These three fields are the ones this type adds to the base prefix. Write18
                    // writes the same three at the same position, before its Vwd-specific
                    // children.
                    this.WriteElementString(@"FirmwarePlatform", @"", this.Write10_FirmwarePlatformEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum)(o.@FirmwarePlatform))));
                    this.WriteElementString(@"MinimumRequiredFirmwareRevision", @"", o.@MinimumRequiredFirmwareRevision);
                    this.WriteElementString(@"DeviceSeries", @"", this.Write11_DeviceSeriesEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum)(o.@DeviceSeries))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Required override of the base writer. It registers no callbacks, because every
                /// type is written by the WriteN methods above.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Reads XML back into the object tree. Each class reader, ReadN(isNullable,
            /// checkType), returns a new object. isNullable lets xsi:nil="true" produce null, and
            /// checkType reads xsi:type and, where subclasses exist, hands off to the subclass
            /// reader. Enum helpers take element text and return the constant.
            /// </summary>
            public class XmlSerializationReaderLCCapabilitiesBaseType : XmlSerializationReader {
                
                /// <summary>
                /// The idN fields hold element, attribute and type names after InitIDs has added
                /// them to the reader's NameTable. The readers compare them with Reader.LocalName
                /// and NamespaceURI by reference, which works because the reader returns names from
                /// that same table.
                /// </summary>
                private string id29_MonitorTraces;
                
                private string id69_SpectraMonitor;
                
                private string id67_DeviceSeries;
                
                private string id84_RangeCeiling;
                
                private string id8_DefaultUnits;
                
                private string id42_SpectrumProperties;
                
                private string id56_MethodLower;
                
                private string id10_UnitDefinition;
                
                private string id93_IsTemperatureControlSupported;
                
                private string id35_TTEntryProperty;
                
                private string id21_FirmwareFormatString;
                
                private string id44_TraceType;
                
                private string id22_UnitDictionaryType;
                
                private string id99_SamplingFrequency;
                
                private string id88_IsAnalogOutputSupported;
                
                private string id87_PeakwidthEntries;
                
                private string id53_SpectrumType;
                
                private string id37_TraceRampType;
                
                private string id45_DetectorName;
                
                private string id77_LowerDeviationLimit;
                
                private string id13_Type;
                
                private string id65_FirmwarePlatform;
                
                private string id76_UpperDeviationLimit;
                
                private string id46_CollectTrace;
                
                private string id17_UnitDescriptionType;
                
                private string id11_ModuleType;
                
                private string id4_DeviceCapability;
                
                private string id38_TraceName;
                
                private string id62_StatusDriverItems;
                
                private string id79_LCIntensityLimitType;
                
                private string id36_MethodProperty_Home;
                
                /// <summary>
                /// Holds the atomized empty namespace that every element, attribute and xsi:type
                /// namespace is matched against. Read22 also compares xsi:type names with it.
                /// </summary>
                private string id2_Item;
                
                private string id23_DeviceCapabilityBaseType;
                
                private string id51_X2AxisUnit;
                
                private string id27_ChromTraces;
                
                private string id94_IsPrepareModeSupported;
                
                private string id95_DetectorPeakwidthEntry;
                
                private string id43_RawdataChannel;
                
                private string id55_MethodDefault;
                
                private string id32_MaxTimeTableEntries;
                
                private string id24_LCDeviceCapabilityBaseType;
                
                private string id15_BaseUnit;
                
                private string id7_DeviceUnitsType;
                
                private string id28_AuxTraces;
                
                private string id97_PeakwidthLowerLimit;
                
                private string id85_SupportedVwdCapabilitiesType;
                
                private string id90_IsOutputDataRateSupported;
                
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
                
                private string id89_IsOutputDataDelaySupported;
                
                private string id96_PeakwidthId;
                
                private string id92_IsCellTagSupported;
                
                private string id34_TTEntryType;
                
                private string id63_DiagDriverItems;
                
                private string id68_Spectra;
                
                private string id100_HighResSamplingFrequency;
                
                private string id73_LampIntensityLimits;
                
                private string id75_LCHolmiumWavelengthLimitType;
                
                private string id54_XMLResourcesType;
                
                private string id26_XMLResources;
                
                private string id6_EMFEvents;
                
                private string id52_X2AxisMultiplier;
                
                private string id30_ExpectedTraces;
                
                /// <summary>
                /// Holds "MinimumRequiredFirmwareRevision", as set in InitIDs; Read12 and Read18
                /// use it.
                /// </summary>
                private string id66_Item;
                
                private string id74_HolmiumLimits;
                
                /// <summary>
                /// Holds "IsExternalContactsBoardSupported", as set in InitIDs; Read14 uses it.
                /// </summary>
                private string id86_Item;
                
                private string id9_ModuleUnits;
                
                private string id40_YAxisMultiplier;
                
                private string id33_ExpectedTracesProperties;
                
                private string id72_VwdDiagnosticsType;
                
                private string id12_UnitDefinitionType;
                
                private string id16_ConversionUnits;
                
                private string id78_CertifiedWavelength;
                
                private string id5_DeviceUnits;
                
                private string id41_SignalProperties;
                
                private string id83_RangeFloor;
                
                private string id64_MethodDriverItems;
                
                private string id91_IsLampTagSupported;
                
                private string id49_XAxisUnit;
                
                private string id98_ResponseTime;
                
                private string id25_VwdDeviceCapabilityType;
                
                private string id20_MaskString;
                
                private string id14_PropertyName;
                
                private string id70_SupportedVwdCapabilities;
                
                private string id81_AverageLimit;
                
                private string id19_FormatString;
                
                private string id61_DeviceCapabilityDriverItems;
                
                private string id71_Diagnostics;
                
                private string id1_LCCapabilitiesBaseType;
                
                /// <summary>
                /// Entry point that LCCapabilitiesBaseTypeSerializer.Deserialize calls. It returns
                /// the LCCapabilitiesBaseType read from the root element, or null when the root
                /// carries xsi:nil or when no element is found.
                /// </summary>
                public object Read26_LCCapabilitiesBaseType() {
                    object o = null;
                    // Skips the XML declaration, comments, processing instructions and whitespace,
                    // so that the first element becomes the current node.
                    this.Reader.MoveToContent();
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        // The root must be LCCapabilitiesBaseType in the empty namespace. Both
                        // sides are atomized strings from the same NameTable, so a reference
                        // comparison is enough.
                        if (((object)(this.Reader.LocalName) == (object)(this.id1_LCCapabilitiesBaseType)) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                            // isNullable true lets an xsi:nil root return null, and checkType true
                            // validates any xsi:type on the root.
                            o = this.Read25_LCCapabilitiesBaseType(true, true);
                        }
                        else {
                            // A different root element, such as <DeviceCapability>, throws rather
                            // than being skipped.
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        // Reached when no element follows, for example at the end of the input.
                        // The node is reported to the unknown-node handling and null is returned.
                        this.UnknownNode(null, @":LCCapabilitiesBaseType");
                    }
                    return ((object)(o));
                }
                
                /// <summary>
                /// Builds an LCCapabilitiesBaseType: schemaVersion from its attribute, then
                /// DeviceCapability, DeviceUnits and EMFEvents children in any order.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType Read25_LCCapabilitiesBaseType(bool isNullable, bool checkType) {
                    // xsi:type is read before ReadNull and before the attribute loop. When
                    // checkType is false it is not looked at.
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        // ReadNull returns true when the element carries xsi:nil="true". The
                        // method then returns null below, but only after the xsi:type check.
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (xsiType != null))) {
                        // LCCapabilitiesBaseType has no subclass reader, so an xsi:type naming any
                        // other type throws.
                        if ((((object)(xsiType.Name) != (object)(this.id1_LCCapabilitiesBaseType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))  {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    // A nil element yields null, and none of the attribute or child handling below
                    // runs.
                    if (isNull) {
                        return null;
                    }
                    // The list properties get empty lists when the constructor left them null. A
                    // result therefore always has non-null DeviceCapability and EMFEvents lists,
                    // even when the element is empty.
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType();
                    if ((o.@DeviceCapability == null))  {
                        o.@DeviceCapability = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> a_0 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>)(o.@DeviceCapability));
                    if ((o.@EMFEvents == null))  {
                        o.@EMFEvents = new System.Collections.Generic.List<int>();
                    }
                    global::System.Collections.Generic.List<int> a_5 = ((global::System.Collections.Generic.List<int>)(o.@EMFEvents));
                    // One flag per member, in declaration order. [1] DeviceUnits and [2]
                    // schemaVersion are set on first read. Slots 0 and 3 belong to the lists,
                    // which accept repeats and never set theirs.
                    bool[] paramsRead = new bool[4];
                    // Walks every attribute of the element. While this loop runs, the reader sits
                    // on an attribute rather than on the element.
                    while (this.Reader.MoveToNextAttribute()) {
                        if (( !((bool)(paramsRead[2])) 
                                    && ((object)(this.Reader.LocalName) == (object)(this.id3_schemaVersion)) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                            // schemaVersion is stored as raw text. Once its flag is set, later
                            // matches go to UnknownNode.
                            o.@schemaVersion = this.Reader.Value;
                            paramsRead[2] = true;
                        }
                        else if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            // Namespace declarations are ignored. Any other attribute is reported
                            // through UnknownNode with schemaVersion listed as the expected name,
                            // and reading continues.
                            this.UnknownNode(((object)(o)), @":schemaVersion");
                        }
                    }
                    // Returns from the attributes to the element itself, which IsEmptyElement and
                    // ReadStartElement need.
                    this.Reader.MoveToElement();
                    // An element such as <LCCapabilitiesBaseType schemaVersion="x"/> has no
                    // children, so Skip moves past it. The object keeps the attribute value and
                    // its empty lists.
                    if ((this.Reader.IsEmptyElement == true)) {
                        this.Reader.Skip();
                        return o;
                    }
                    // Consumes the start tag, so the loop below begins at the first child.
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    // Counters that CheckReaderCount uses to notice a pass through the loop that
                    // consumed no input.
                    int whileIterations0 = 0;
                    int readerCount0 = base.ReaderCount;
                    // Stops at this element's end tag, or at None when the input ends early.
                    // ReadEndElement below then consumes the end tag.
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((((object)(this.Reader.LocalName) == (object)(this.id4_DeviceCapability)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))  {
                                if ((a_0 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    // Each DeviceCapability is read with checkType true, so its
                                    // xsi:type picks the base, LC or Vwd reader. The resulting
                                    // subclass object is stored in the base-typed list.
                                    a_0.Add(this.Read9_DeviceCapabilityBaseType(false, true));
                                }
                            }
                            else if ((( !((bool)(paramsRead[1])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id5_DeviceUnits)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                // Only the first DeviceUnits is taken. A second one fails the flag
                                // test and falls through to UnknownNode, so the first value wins.
                                o.@DeviceUnits = this.Read23_DeviceUnitsType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id6_EMFEvents)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                // Each EMFEvents text is parsed as an int. Non-numeric text throws
                                // FormatException, and a value outside the int range, such as
                                // 2147483648, throws OverflowException.
                                a_5.Add(System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString()));
                            }
                            else {
                                // An unrecognised child element is reported together with the list
                                // of expected names and then consumed, so deserialization
                                // continues past it.
                                this.UnknownNode(((object)(o)), @":DeviceCapability, :DeviceUnits, :EMFEvents");
                            }
                        }
                        else {
                            // Non-element content, such as text between children, is reported and
                            // consumed the same way.
                            this.UnknownNode(((object)(o)), @":DeviceCapability, :DeviceUnits, :EMFEvents");
                        }
                        this.Reader.MoveToContent();
                        // MoveToContent has just skipped whitespace and comments. CheckReaderCount
                        // then compares the reader's progress with the previous pass.
                        base.CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // Consumes the closing tag and leaves the reader just after this element for
                    // the caller.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds a DeviceUnitsType from one DefaultUnits child and any number of
                /// ModuleUnits children.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType Read23_DeviceUnitsType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (xsiType != null))) {
                        if ((((object)(xsiType.Name) != (object)(this.id7_DeviceUnitsType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))  {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    // As in every class reader here, an xsi:nil element returns null only when the
                    // caller passed isNullable true; nested calls pass false, so xsi:nil on a
                    // child is not honoured.
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType();
                    if ((o.@ModuleUnits == null))  {
                        o.@ModuleUnits = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> a_1 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>)(o.@ModuleUnits));
                    // [0] marks DefaultUnits. Slot 1 belongs to the ModuleUnits list and is never
                    // set, because the list accepts repeats.
                    bool[] paramsRead = new bool[2];
                    // DeviceUnitsType defines no attributes, so every attribute other than a
                    // namespace declaration is reported through UnknownNode.
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement == true)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations1 = 0;
                    int readerCount1 = base.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((( !((bool)(paramsRead[0])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id8_DefaultUnits)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                // DefaultUnits is read by Read21 as a UnitDictionaryType. A second
                                // DefaultUnits element is reported, not read.
                                o.@DefaultUnits = this.Read21_UnitDictionaryType(false, true);
                                paramsRead[0] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id9_ModuleUnits)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a_1 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    // Each ModuleUnits child is appended in document order.
                                    a_1.Add(this.Read22_DeviceUnitsTypeModuleUnits(false, true));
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
                        base.CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds a DeviceUnitsTypeModuleUnits from any number of UnitDefinition children
                /// and one ModuleType.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits Read22_DeviceUnitsTypeModuleUnits(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (xsiType != null))) {
                        // The only xsi:type accepted is one whose name and namespace both equal
                        // id2_Item. Any other named type throws.
                        if ((((object)(xsiType.Name) != (object)(this.id2_Item)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))  {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits();
                    if ((o.@UnitDefinition == null))  {
                        o.@UnitDefinition = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a_0 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)(o.@UnitDefinition));
                    // Slot 0 belongs to the UnitDefinition list, and [1] marks ModuleType.
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement == true)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations2 = 0;
                    int readerCount2 = base.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((((object)(this.Reader.LocalName) == (object)(this.id10_UnitDefinition)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))  {
                                if ((a_0 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    // UnitDefinition items are built by Read20, the same reader
                                    // that Read21 uses.
                                    a_0.Add(this.Read20_UnitDefinitionType(false, true));
                                }
                            }
                            else if ((( !((bool)(paramsRead[1])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id11_ModuleType)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                // ModuleType is the element text, which is an empty string for
                                // <ModuleType/>.
                                o.@ModuleType = this.Reader.ReadElementString();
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
                        base.CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds a UnitDefinitionType from Type, PropertyName, one BaseUnit and any number
                /// of ConversionUnits.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType Read20_UnitDefinitionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (xsiType != null))) {
                        if ((((object)(xsiType.Name) != (object)(this.id12_UnitDefinitionType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))  {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType();
                    if ((o.@ConversionUnits == null))  {
                        o.@ConversionUnits = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> a_3 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>)(o.@ConversionUnits));
                    // [0] Type, [1] PropertyName, [2] BaseUnit. Slot 3 is the ConversionUnits
                    // list.
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement == true)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations3 = 0;
                    int readerCount3 = base.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((( !((bool)(paramsRead[0])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id13_Type)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@Type = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if ((( !((bool)(paramsRead[1])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id14_PropertyName)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@PropertyName = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if ((( !((bool)(paramsRead[2])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id15_BaseUnit)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                // BaseUnit and ConversionUnits share Read19, and only BaseUnit is
                                // limited to one occurrence. Example: two BaseUnit elements
                                // followed by one ConversionUnits element keep the first BaseUnit,
                                // report the second, and give a one-item list.
                                o.@BaseUnit = this.Read19_UnitDescriptionType(false, true);
                                paramsRead[2] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id16_ConversionUnits)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a_3 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a_3.Add(this.Read19_UnitDescriptionType(false, true));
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
                        base.CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds a UnitDescriptionType from Unit, FormatString, MaskString and
                /// FirmwareFormatString, each taken at most once.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType Read19_UnitDescriptionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (xsiType != null))) {
                        if ((((object)(xsiType.Name) != (object)(this.id17_UnitDescriptionType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))  {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType();
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement == true)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations4 = 0;
                    int readerCount4 = base.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((( !((bool)(paramsRead[0])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id18_Unit)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                // Unit text goes through Read3_UnitEnum, so an unknown name such
                                // as "Time_sec" stops deserialization with an exception instead of
                                // being reported and skipped.
                                o.@Unit = this.Read3_UnitEnum(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((( !((bool)(paramsRead[1])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id19_FormatString)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@FormatString = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if ((( !((bool)(paramsRead[2])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id20_MaskString)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@MaskString = this.Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if ((( !((bool)(paramsRead[3])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id21_FirmwareFormatString)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@FirmwareFormatString = this.Reader.ReadElementString();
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
                        base.CheckReaderCount(ref whileIterations4, ref readerCount4);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Turns element text into a UnitEnum constant. The text must equal a constant's
                /// name exactly.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum Read3_UnitEnum(string s) {
                    // A C# string switch compares ordinally, so case and surrounding whitespace
                    // matter: "time_s" and " Time_s" do not match Time_s.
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
                            // Any other text, including an empty element, throws an exception
                            // naming the text and the UnitEnum type.
                            throw this.CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum));
                    }
                }
                
                /// <summary>
                /// Builds a UnitDictionaryType from any number of UnitDefinition children and one
                /// ModuleType. This is the same element layout as Read22, but a different result
                /// type.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType Read21_UnitDictionaryType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (xsiType != null))) {
                        if ((((object)(xsiType.Name) != (object)(this.id22_UnitDictionaryType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))  {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType();
                    if ((o.@UnitDefinition == null))  {
                        o.@UnitDefinition = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a_0 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)(o.@UnitDefinition));
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement == true)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations5 = 0;
                    int readerCount5 = base.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((((object)(this.Reader.LocalName) == (object)(this.id10_UnitDefinition)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))  {
                                if ((a_0 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a_0.Add(this.Read20_UnitDefinitionType(false, true));
                                }
                            }
                            else if ((( !((bool)(paramsRead[1])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id11_ModuleType)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@ModuleType = this.Reader.ReadElementString();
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
                        base.CheckReaderCount(ref whileIterations5, ref readerCount5);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds a DeviceCapabilityBaseType, or the subclass named by xsi:type. Without
                /// xsi:type the base type is assumed, so a Vwd object written by Write9 must keep
                /// its xsi:type to come back as a VwdDeviceCapabilityType.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType Read9_DeviceCapabilityBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (xsiType != null))) {
                        if ((((object)(xsiType.Name) != (object)(this.id23_DeviceCapabilityBaseType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))  {
                            // An xsi:type of LCDeviceCapabilityBaseType or VwdDeviceCapabilityType
                            // hands the whole element to that type's reader. Example:
                            // <DeviceCapability xsi:type="VwdDeviceCapabilityType"> returns
                            // Read18's result.
                            if (((object)(xsiType.Name) == (object)(this.id24_LCDeviceCapabilityBaseType)) 
                                        && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))  {
                                // checkType false stops the subclass reader from reading xsi:type
                                // again, and isNullable is passed on unchanged.
                                return this.Read12_LCDeviceCapabilityBaseType(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id25_VwdDeviceCapabilityType)) 
                                        && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))  {
                                return this.Read18_VwdDeviceCapabilityType(isNullable, false);
                            }
                            // Any other xsi:type throws before the element is consumed.
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    // The four list properties get empty lists when null, so ChromTraces,
                    // AuxTraces, MonitorTraces and ExpectedTraces are never null in the result.
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType();
                    if ((o.@ChromTraces == null))  {
                        o.@ChromTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_2 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.@ChromTraces));
                    if ((o.@AuxTraces == null))  {
                        o.@AuxTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_3 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.@AuxTraces));
                    if ((o.@MonitorTraces == null))  {
                        o.@MonitorTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_4 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.@MonitorTraces));
                    if ((o.@ExpectedTraces == null))  {
                        o.@ExpectedTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a_5 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)(o.@ExpectedTraces));
                    // [0] ModuleType, [1] XMLResources, [6] ModuleShortName and [7]
                    // MaxTimeTableEntries. Slots 2 to 5 belong to the four lists and are never
                    // set.
                    bool[] paramsRead = new bool[8];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement == true)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations6 = 0;
                    int readerCount6 = base.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((( !((bool)(paramsRead[0])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id11_ModuleType)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@ModuleType = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if ((( !((bool)(paramsRead[1])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id26_XMLResources)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                // XMLResources is read by Read2, and only once.
                                o.@XMLResources = this.Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id27_ChromTraces)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a_2 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    // Each trace list reads its items with Read6 and checkType
                                    // true. A SpectrumProperties tagged with xsi:type therefore
                                    // becomes a SpectrumProperties inside the SignalProperties
                                    // list.
                                    a_2.Add(this.Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id28_AuxTraces)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a_3 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a_3.Add(this.Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id29_MonitorTraces)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a_4 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a_4.Add(this.Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id30_ExpectedTraces)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a_5 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    // ExpectedTraces items are read by Read8 and appended in
                                    // document order.
                                    a_5.Add(this.Read8_ExpectedTracesProperties(false, true));
                                }
                            }
                            else if ((( !((bool)(paramsRead[6])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id31_ModuleShortName)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@ModuleShortName = this.Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if ((( !((bool)(paramsRead[7])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id32_MaxTimeTableEntries)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                // MaxTimeTableEntries must be int text. An empty element throws
                                // FormatException.
                                o.@MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else {
                                // The expected-name list passed on holds this type's eight
                                // children, in write order.
                                this.UnknownNode(((object)(o)), @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries");
                        }
                        this.Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations6, ref readerCount6);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds an ExpectedTracesProperties from its seven children, each taken at most
                /// once and in any order.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties Read8_ExpectedTracesProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (xsiType != null))) {
                        if ((((object)(xsiType.Name) != (object)(this.id33_ExpectedTracesProperties)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))  {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties();
                    // Seven flags, one per child in write order. None of the children is a list.
                    bool[] paramsRead = new bool[7];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement == true)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations7 = 0;
                    int readerCount7 = base.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((( !((bool)(paramsRead[0])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id34_TTEntryType)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@TTEntryType = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if ((( !((bool)(paramsRead[1])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id35_TTEntryProperty)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@TTEntryProperty = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if ((( !((bool)(paramsRead[2])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id36_MethodProperty_Home)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@MethodProperty_Home = this.Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if ((( !((bool)(paramsRead[3])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id37_TraceRampType)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                // TraceRampType text must be RampUp or StepUp; anything else
                                // throws through Read7_Item.
                                o.@TraceRampType = this.Read7_Item(this.Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if ((( !((bool)(paramsRead[4])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id38_TraceName)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@TraceName = this.Reader.ReadElementString();
                                paramsRead[4] = true;
                            }
                            else if ((( !((bool)(paramsRead[5])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id39_YAxisUnit)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@YAxisUnit = this.Read3_UnitEnum(this.Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if ((( !((bool)(paramsRead[6])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id40_YAxisMultiplier)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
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
                        base.CheckReaderCount(ref whileIterations7, ref readerCount7);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write7_Item: an exact, case-sensitive match on RampUp or StepUp.
                /// Other text throws.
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
                /// Builds a SignalProperties from up to nine children, or a SpectrumProperties when
                /// xsi:type names it.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties Read6_SignalProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (xsiType != null))) {
                        if ((((object)(xsiType.Name) != (object)(this.id41_SignalProperties)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))  {
                            // An xsi:type of SpectrumProperties hands the element to Read5 with
                            // checkType false. The caller receives the result typed as
                            // SignalProperties.
                            if (((object)(xsiType.Name) == (object)(this.id42_SpectrumProperties)) 
                                        && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))  {
                                return this.Read5_SpectrumProperties(isNullable, false);
                            }
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties();
                    // Flags follow write order: [0] RawdataChannel, [1] TraceType, [2]
                    // DetectorName, [3] TraceName, [4] YAxisUnit, [5] YAxisMultiplier, [6]
                    // CollectTrace, [7] SampleInterval, [8] SignalIndex.
                    bool[] paramsRead = new bool[9];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement == true)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations8 = 0;
                    int readerCount8 = base.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((( !((bool)(paramsRead[0])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id43_RawdataChannel)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@RawdataChannel = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((( !((bool)(paramsRead[1])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id44_TraceType)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                // Finding TraceType sets TraceTypeSpecified, so a value written by
                                // Write6 round-trips together with its flag. When the element is
                                // absent, the flag stays false.
                                o.@TraceTypeSpecified = true;
                                o.@TraceType = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if ((( !((bool)(paramsRead[2])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id45_DetectorName)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@DetectorName = this.Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if ((( !((bool)(paramsRead[3])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id38_TraceName)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@TraceName = this.Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if ((( !((bool)(paramsRead[4])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id39_YAxisUnit)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@YAxisUnit = this.Read3_UnitEnum(this.Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if ((( !((bool)(paramsRead[5])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id40_YAxisMultiplier)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if ((( !((bool)(paramsRead[6])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id46_CollectTrace)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@CollectTraceSpecified = true;
                                // XmlConvert.ToBoolean accepts "true", "false", "1" and "0".
                                // "True" or "yes" throw FormatException.
                                o.@CollectTrace = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if ((( !((bool)(paramsRead[7])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id47_SampleInterval)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                // SampleInterval and SignalIndex set their Specified flags the
                                // same way, so whatever Write6 left out stays unspecified after
                                // reading.
                                o.@SampleIntervalSpecified = true;
                                o.@SampleInterval = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if ((( !((bool)(paramsRead[8])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id48_SignalIndex)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@SignalIndexSpecified = true;
                                o.@SignalIndex = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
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
                        base.CheckReaderCount(ref whileIterations8, ref readerCount8);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds a SpectrumProperties from up to fourteen children: the nine
                /// SignalProperties ones plus XAxisUnit, XAxisMultiplier, X2AxisUnit,
                /// X2AxisMultiplier and SpectrumType.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties Read5_SpectrumProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (xsiType != null))) {
                        // SpectrumProperties has no subclass reader, so any xsi:type other than
                        // its own throws. When Read6 calls this method it passes checkType false,
                        // and this check is skipped.
                        if ((((object)(xsiType.Name) != (object)(this.id42_SpectrumProperties)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))  {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties();
                    // Slots 0 to 8 match Read6's layout. Slots 9 to 13 cover the five X-axis and
                    // spectrum children.
                    bool[] paramsRead = new bool[14];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement == true)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations9 = 0;
                    int readerCount9 = base.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((( !((bool)(paramsRead[0])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id43_RawdataChannel)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@RawdataChannel = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((( !((bool)(paramsRead[1])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id44_TraceType)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@TraceTypeSpecified = true;
                                o.@TraceType = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if ((( !((bool)(paramsRead[2])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id45_DetectorName)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@DetectorName = this.Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if ((( !((bool)(paramsRead[3])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id38_TraceName)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@TraceName = this.Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if ((( !((bool)(paramsRead[4])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id39_YAxisUnit)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@YAxisUnit = this.Read3_UnitEnum(this.Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if ((( !((bool)(paramsRead[5])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id40_YAxisMultiplier)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if ((( !((bool)(paramsRead[6])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id46_CollectTrace)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@CollectTraceSpecified = true;
                                o.@CollectTrace = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if ((( !((bool)(paramsRead[7])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id47_SampleInterval)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@SampleIntervalSpecified = true;
                                o.@SampleInterval = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if ((( !((bool)(paramsRead[8])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id48_SignalIndex)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@SignalIndexSpecified = true;
                                o.@SignalIndex = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if ((( !((bool)(paramsRead[9])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id49_XAxisUnit)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                // XAxisUnit and XAxisMultiplier have no flags, so when they are
                                // absent they keep the constructor's values.
                                o.@XAxisUnit = this.Read3_UnitEnum(this.Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if ((( !((bool)(paramsRead[10])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id50_XAxisMultiplier)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@XAxisMultiplier = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if ((( !((bool)(paramsRead[11])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id51_X2AxisUnit)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                // X2AxisUnit, X2AxisMultiplier and SpectrumType each set their own
                                // Specified flag when present. This matches the conditions under
                                // which Write5 writes them.
                                o.@X2AxisUnitSpecified = true;
                                o.@X2AxisUnit = this.Read3_UnitEnum(this.Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if ((( !((bool)(paramsRead[12])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id52_X2AxisMultiplier)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@X2AxisMultiplierSpecified = true;
                                o.@X2AxisMultiplier = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if ((( !((bool)(paramsRead[13])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id53_SpectrumType)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@SpectrumTypeSpecified = true;
                                // SpectrumType text must be "2DSpectrum" or "3DSpectrum". The
                                // constant names Item2DSpectrum and Item3DSpectrum are not
                                // accepted as text.
                                o.@SpectrumType = this.Read4_SpectrumTypeEnum(this.Reader.ReadElementString());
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
                        base.CheckReaderCount(ref whileIterations9, ref readerCount9);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write4_SpectrumTypeEnum. It maps the XML text, which starts with a
                /// digit, to the Item-prefixed constants.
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
                /// Builds an XMLResourcesType from its ten string children. Each is stored as raw
                /// text, and a missing one keeps the constructor's value.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType Read2_XMLResourcesType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (xsiType != null))) {
                        if ((((object)(xsiType.Name) != (object)(this.id54_XMLResourcesType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))  {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType();
                    // One flag per string child in write order, from [0] MethodDefault to [9]
                    // MethodDriverItems. A repeated child keeps its first value.
                    bool[] paramsRead = new bool[10];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement == true)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations10 = 0;
                    int readerCount10 = base.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((( !((bool)(paramsRead[0])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id55_MethodDefault)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@MethodDefault = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if ((( !((bool)(paramsRead[1])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id56_MethodLower)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@MethodLower = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if ((( !((bool)(paramsRead[2])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id57_MethodUpper)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@MethodUpper = this.Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if ((( !((bool)(paramsRead[3])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id58_ConfigDefault)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@ConfigDefault = this.Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if ((( !((bool)(paramsRead[4])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id59_StatusDefault)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@StatusDefault = this.Reader.ReadElementString();
                                paramsRead[4] = true;
                            }
                            else if ((( !((bool)(paramsRead[5])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id60_ConfigDriverItems)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@ConfigDriverItems = this.Reader.ReadElementString();
                                paramsRead[5] = true;
                            }
                            else if ((( !((bool)(paramsRead[6])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id61_DeviceCapabilityDriverItems)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@DeviceCapabilityDriverItems = this.Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if ((( !((bool)(paramsRead[7])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id62_StatusDriverItems)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@StatusDriverItems = this.Reader.ReadElementString();
                                paramsRead[7] = true;
                            }
                            else if ((( !((bool)(paramsRead[8])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id63_DiagDriverItems)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@DiagDriverItems = this.Reader.ReadElementString();
                                paramsRead[8] = true;
                            }
                            else if ((( !((bool)(paramsRead[9])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id64_MethodDriverItems)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@MethodDriverItems = this.Reader.ReadElementString();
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
                        base.CheckReaderCount(ref whileIterations10, ref readerCount10);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds a VwdDeviceCapabilityType from up to fifteen kinds of child. Read9 and
                /// Read12 call it with checkType false, after they have already matched the
                /// xsi:type themselves.
                /// </summary>
                private global::Agilent.LCDrivers.Vwd.Serializer.VwdDeviceCapabilityType Read18_VwdDeviceCapabilityType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (xsiType != null))) {
                        if ((((object)(xsiType.Name) != (object)(this.id25_VwdDeviceCapabilityType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))  {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Vwd.Serializer.VwdDeviceCapabilityType o;
                    o = new global::Agilent.LCDrivers.Vwd.Serializer.VwdDeviceCapabilityType();
                    // Six lists are created when null: the four trace lists, Spectra and
                    // SpectraMonitor.
                    if ((o.@ChromTraces == null))  {
                        o.@ChromTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_8 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.@ChromTraces));
                    if ((o.@AuxTraces == null))  {
                        o.@AuxTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_9 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.@AuxTraces));
                    if ((o.@MonitorTraces == null))  {
                        o.@MonitorTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_10 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.@MonitorTraces));
                    if ((o.@ExpectedTraces == null))  {
                        o.@ExpectedTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a_11 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)(o.@ExpectedTraces));
                    if ((o.@Spectra == null))  {
                        o.@Spectra = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties> a_23 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties>)(o.@Spectra));
                    if ((o.@SpectraMonitor == null))  {
                        o.@SpectraMonitor = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties> a_24 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties>)(o.@SpectraMonitor));
                    // Fifteen flags in write order: [0] ModuleType, [1] XMLResources, [6]
                    // ModuleShortName, [7] MaxTimeTableEntries, [8] FirmwarePlatform, [9]
                    // MinimumRequiredFirmwareRevision, [10] DeviceSeries, [13]
                    // SupportedVwdCapabilities, [14] Diagnostics. Slots 2 to 5, 11 and 12 belong
                    // to lists.
                    bool[] paramsRead = new bool[15];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement == true)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations11 = 0;
                    int readerCount11 = base.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((( !((bool)(paramsRead[0])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id11_ModuleType)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@ModuleType = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if ((( !((bool)(paramsRead[1])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id26_XMLResources)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@XMLResources = this.Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id27_ChromTraces)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a_8 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a_8.Add(this.Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id28_AuxTraces)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a_9 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a_9.Add(this.Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id29_MonitorTraces)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a_10 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a_10.Add(this.Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id30_ExpectedTraces)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a_11 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a_11.Add(this.Read8_ExpectedTracesProperties(false, true));
                                }
                            }
                            else if ((( !((bool)(paramsRead[6])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id31_ModuleShortName)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@ModuleShortName = this.Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if ((( !((bool)(paramsRead[7])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id32_MaxTimeTableEntries)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if ((( !((bool)(paramsRead[8])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id65_FirmwarePlatform)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                // FirmwarePlatform text must be one of the three names Read10
                                // accepts; other text throws.
                                o.@FirmwarePlatform = this.Read10_FirmwarePlatformEnum(this.Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if ((( !((bool)(paramsRead[9])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id66_Item)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                // MinimumRequiredFirmwareRevision is kept as raw text, and no
                                // version parsing happens here.
                                o.@MinimumRequiredFirmwareRevision = this.Reader.ReadElementString();
                                paramsRead[9] = true;
                            }
                            else if ((( !((bool)(paramsRead[10])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id67_DeviceSeries)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                // DeviceSeries text must match one of the two names in Read11.
                                o.@DeviceSeries = this.Read11_DeviceSeriesEnum(this.Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id68_Spectra)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                // Spectra and SpectraMonitor items are read directly by Read5 with
                                // checkType true. An xsi:type of SpectrumProperties is allowed,
                                // and any other throws.
                                if ((a_23 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a_23.Add(this.Read5_SpectrumProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id69_SpectraMonitor)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a_24 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a_24.Add(this.Read5_SpectrumProperties(false, true));
                                }
                            }
                            else if ((( !((bool)(paramsRead[13])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id70_SupportedVwdCapabilities)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                // SupportedVwdCapabilities and Diagnostics are each read once, by
                                // their own readers. A repeat is reported through UnknownNode.
                                o.@SupportedVwdCapabilities = this.Read14_SupportedVwdCapabilitiesType(false, true);
                                paramsRead[13] = true;
                            }
                            else if ((( !((bool)(paramsRead[14])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id71_Diagnostics)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@Diagnostics = this.Read17_VwdDiagnosticsType(false, true);
                                paramsRead[14] = true;
                            }
                            else {
                                // The expected-name list covers all fifteen children, in write
                                // order.
                                this.UnknownNode(((object)(o)), @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries, :Spectra, :SpectraMonitor, :SupportedVwdCapabilities, :Diagnostics");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries, :Spectra, :SpectraMonitor, :SupportedVwdCapabilities, :Diagnostics");
                        }
                        this.Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations11, ref readerCount11);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds a VwdDiagnosticsType from one LampIntensityLimits child and any number of
                /// HolmiumLimits children.
                /// </summary>
                private global::Agilent.LCDrivers.Vwd.Serializer.VwdDiagnosticsType Read17_VwdDiagnosticsType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (xsiType != null))) {
                        if ((((object)(xsiType.Name) != (object)(this.id72_VwdDiagnosticsType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))  {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Vwd.Serializer.VwdDiagnosticsType o = new global::Agilent.LCDrivers.Vwd.Serializer.VwdDiagnosticsType();
                    if ((o.@HolmiumLimits == null))  {
                        o.@HolmiumLimits = new System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType> a_15 = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType>)(o.@HolmiumLimits));
                    // [0] marks LampIntensityLimits. Slot 1 is the HolmiumLimits list.
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement == true)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations12 = 0;
                    int readerCount12 = base.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((( !((bool)(paramsRead[0])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id73_LampIntensityLimits)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@LampIntensityLimits = this.Read15_LCIntensityLimitType(false, true);
                                paramsRead[0] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id74_HolmiumLimits)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a_15 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    // Each HolmiumLimits entry is appended in document order.
                                    a_15.Add(this.Read16_LCHolmiumWavelengthLimitType(false, true));
                                }
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":LampIntensityLimits, :HolmiumLimits");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":LampIntensityLimits, :HolmiumLimits");
                        }
                        this.Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations12, ref readerCount12);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds an LCHolmiumWavelengthLimitType from three doubles, each taken once.
                /// Missing ones keep the constructor's values.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType Read16_LCHolmiumWavelengthLimitType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (xsiType != null))) {
                        if ((((object)(xsiType.Name) != (object)(this.id75_LCHolmiumWavelengthLimitType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))  {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCHolmiumWavelengthLimitType();
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement == true)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations13 = 0;
                    int readerCount13 = base.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((( !((bool)(paramsRead[0])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id76_UpperDeviationLimit)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@UpperDeviationLimit = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((( !((bool)(paramsRead[1])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id77_LowerDeviationLimit)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@LowerDeviationLimit = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if ((( !((bool)(paramsRead[2])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id78_CertifiedWavelength)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@CertifiedWavelength = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":UpperDeviationLimit, :LowerDeviationLimit, :CertifiedWavelength");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":UpperDeviationLimit, :LowerDeviationLimit, :CertifiedWavelength");
                        }
                        this.Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations13, ref readerCount13);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds an LCIntensityLimitType from five doubles in any order. Nothing checks
                /// that LowerLimit is below UpperLimit or that RangeFloor is below RangeCeiling.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType Read15_LCIntensityLimitType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (xsiType != null))) {
                        if ((((object)(xsiType.Name) != (object)(this.id79_LCIntensityLimitType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))  {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCIntensityLimitType();
                    bool[] paramsRead = new bool[5];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement == true)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations14 = 0;
                    int readerCount14 = base.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((( !((bool)(paramsRead[0])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id80_LowerLimit)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@LowerLimit = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((( !((bool)(paramsRead[1])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id81_AverageLimit)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@AverageLimit = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if ((( !((bool)(paramsRead[2])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id82_UpperLimit)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@UpperLimit = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if ((( !((bool)(paramsRead[3])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id83_RangeFloor)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@RangeFloor = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if ((( !((bool)(paramsRead[4])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id84_RangeCeiling)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@RangeCeiling = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":LowerLimit, :AverageLimit, :UpperLimit, :RangeFloor, :RangeCeiling");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":LowerLimit, :AverageLimit, :UpperLimit, :RangeFloor, :RangeCeiling");
                        }
                        this.Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations14, ref readerCount14);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds a SupportedVwdCapabilitiesType from eight booleans and any number of
                /// PeakwidthEntries.
                /// </summary>
                private global::Agilent.LCDrivers.Vwd.Serializer.SupportedVwdCapabilitiesType Read14_SupportedVwdCapabilitiesType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (xsiType != null))) {
                        if ((((object)(xsiType.Name) != (object)(this.id85_SupportedVwdCapabilitiesType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))  {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Vwd.Serializer.SupportedVwdCapabilitiesType o;
                    o = new global::Agilent.LCDrivers.Vwd.Serializer.SupportedVwdCapabilitiesType();
                    if ((o.@PeakwidthEntries == null))  {
                        o.@PeakwidthEntries = new System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.DetectorPeakwidthEntry>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.DetectorPeakwidthEntry> a_13 = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.DetectorPeakwidthEntry>)(o.@PeakwidthEntries));
                    // Slot 1 is the PeakwidthEntries list. Every other slot marks one boolean, so
                    // a repeated boolean element keeps its first value.
                    bool[] paramsRead = new bool[9];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement == true)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations15 = 0;
                    int readerCount15 = base.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((( !((bool)(paramsRead[0])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id86_Item)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                // Boolean text follows XmlConvert.ToBoolean, so "1" also means
                                // true.
                                o.@IsExternalContactsBoardSupported = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id87_PeakwidthEntries)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a_13 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    // PeakwidthEntries items are built by Read13 and appended in
                                    // document order.
                                    a_13.Add(this.Read13_DetectorPeakwidthEntry(false, true));
                                }
                            }
                            else if ((( !((bool)(paramsRead[2])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id88_IsAnalogOutputSupported)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@IsAnalogOutputSupported = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if ((( !((bool)(paramsRead[3])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id89_IsOutputDataDelaySupported)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@IsOutputDataDelaySupported = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if ((( !((bool)(paramsRead[4])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id90_IsOutputDataRateSupported)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@IsOutputDataRateSupported = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if ((( !((bool)(paramsRead[5])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id91_IsLampTagSupported)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@IsLampTagSupported = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if ((( !((bool)(paramsRead[6])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id92_IsCellTagSupported)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@IsCellTagSupported = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if ((( !((bool)(paramsRead[7])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id93_IsTemperatureControlSupported)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@IsTemperatureControlSupported = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if ((( !((bool)(paramsRead[8])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id94_IsPrepareModeSupported)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@IsPrepareModeSupported = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":IsExternalContactsBoardSupported, :PeakwidthEntries, :IsAnalogOutputSupported, :IsOutputDataDelaySupported, :IsOutputDataRateSupported, :IsLampTagSupported, :IsCellTagSupported, :IsTemperatureControlSupported, :IsPrepareModeSupported");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":IsExternalContactsBoardSupported, :PeakwidthEntries, :IsAnalogOutputSupported, :IsOutputDataDelaySupported, :IsOutputDataRateSupported, :IsLampTagSupported, :IsCellTagSupported, :IsTemperatureControlSupported, :IsPrepareModeSupported");
                        }
                        this.Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations15, ref readerCount15);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds a DetectorPeakwidthEntry from PeakwidthId, an int, and four doubles, each
                /// taken once.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.DetectorPeakwidthEntry Read13_DetectorPeakwidthEntry(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (xsiType != null))) {
                        if ((((object)(xsiType.Name) != (object)(this.id95_DetectorPeakwidthEntry)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))  {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.DetectorPeakwidthEntry o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.DetectorPeakwidthEntry();
                    bool[] paramsRead = new bool[5];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement == true)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations16 = 0;
                    int readerCount16 = base.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((( !((bool)(paramsRead[0])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id96_PeakwidthId)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                // PeakwidthId must be int text. "1.0" throws FormatException,
                                // because integer parsing allows no decimal point.
                                o.@PeakwidthId = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((( !((bool)(paramsRead[1])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id97_PeakwidthLowerLimit)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@PeakwidthLowerLimit = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if ((( !((bool)(paramsRead[2])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id98_ResponseTime)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@ResponseTime = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if ((( !((bool)(paramsRead[3])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id99_SamplingFrequency)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@SamplingFrequency = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if ((( !((bool)(paramsRead[4])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id100_HighResSamplingFrequency)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@HighResSamplingFrequency = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":PeakwidthId, :PeakwidthLowerLimit, :ResponseTime, :SamplingFrequency, :HighResSamplingFrequency");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":PeakwidthId, :PeakwidthLowerLimit, :ResponseTime, :SamplingFrequency, :HighResSamplingFrequency");
                        }
                        this.Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations16, ref readerCount16);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write11: accepts exactly the two constant names. Other text,
                /// including a different letter case, throws.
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
                /// Inverse of Write10: accepts exactly the three constant names. Other text throws.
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
                /// Builds an LCDeviceCapabilityBaseType, or a VwdDeviceCapabilityType when xsi:type
                /// names that, from the eight base children plus FirmwarePlatform,
                /// MinimumRequiredFirmwareRevision and DeviceSeries.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType Read12_LCDeviceCapabilityBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (xsiType != null))) {
                        if ((((object)(xsiType.Name) != (object)(this.id24_LCDeviceCapabilityBaseType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))  {
                            // Read9 calls this method with checkType false after it has chosen the
                            // type itself, so on that path this block is not entered.
                            if (((object)(xsiType.Name) == (object)(this.id25_VwdDeviceCapabilityType)) 
                                        && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))  {
                                return this.Read18_VwdDeviceCapabilityType(isNullable, false);
                            }
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType();
                    if ((o.@ChromTraces == null))  {
                        o.@ChromTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_17 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.@ChromTraces));
                    if ((o.@AuxTraces == null))  {
                        o.@AuxTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_18 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.@AuxTraces));
                    if ((o.@MonitorTraces == null))  {
                        o.@MonitorTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_19 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.@MonitorTraces));
                    if ((o.@ExpectedTraces == null))  {
                        o.@ExpectedTraces = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a_20 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)(o.@ExpectedTraces));
                    // Eleven flags: Read9's eight-slot layout plus [8] FirmwarePlatform, [9]
                    // MinimumRequiredFirmwareRevision and [10] DeviceSeries.
                    bool[] paramsRead = new bool[11];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement == true)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations17 = 0;
                    int readerCount17 = base.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((( !((bool)(paramsRead[0])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id11_ModuleType)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@ModuleType = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if ((( !((bool)(paramsRead[1])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id26_XMLResources)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@XMLResources = this.Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id27_ChromTraces)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a_17 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a_17.Add(this.Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id28_AuxTraces)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a_18 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a_18.Add(this.Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id29_MonitorTraces)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a_19 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a_19.Add(this.Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id30_ExpectedTraces)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a_20 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a_20.Add(this.Read8_ExpectedTracesProperties(false, true));
                                }
                            }
                            else if ((( !((bool)(paramsRead[6])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id31_ModuleShortName)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@ModuleShortName = this.Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if ((( !((bool)(paramsRead[7])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id32_MaxTimeTableEntries)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if ((( !((bool)(paramsRead[8])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id65_FirmwarePlatform)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@FirmwarePlatform = this.Read10_FirmwarePlatformEnum(this.Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if ((( !((bool)(paramsRead[9])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id66_Item)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@MinimumRequiredFirmwareRevision = this.Reader.ReadElementString();
                                paramsRead[9] = true;
                            }
                            else if ((( !((bool)(paramsRead[10])) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id67_DeviceSeries)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.@DeviceSeries = this.Read11_DeviceSeriesEnum(this.Reader.ReadElementString());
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
                        base.CheckReaderCount(ref whileIterations17, ref readerCount17);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Required override of the base reader. No callbacks are registered.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Adds every name the readers match to the reader's NameTable and keeps the
                /// returned instances. The base reader calls this during initialization, before any
                /// ReadN runs, and the reference comparisons above depend on it. A name added to a
                /// ReadN method needs a field and a line here too.
                /// </summary>
                protected override void InitIDs() {
                    this.id29_MonitorTraces = this.Reader.NameTable.Add(@"MonitorTraces");
                    this.id69_SpectraMonitor = this.Reader.NameTable.Add(@"SpectraMonitor");
                    this.id67_DeviceSeries = this.Reader.NameTable.Add(@"DeviceSeries");
                    this.id84_RangeCeiling = this.Reader.NameTable.Add(@"RangeCeiling");
                    this.id8_DefaultUnits = this.Reader.NameTable.Add(@"DefaultUnits");
                    this.id42_SpectrumProperties = this.Reader.NameTable.Add(@"SpectrumProperties");
                    this.id56_MethodLower = this.Reader.NameTable.Add(@"MethodLower");
                    this.id10_UnitDefinition = this.Reader.NameTable.Add(@"UnitDefinition");
                    this.id93_IsTemperatureControlSupported = this.Reader.NameTable.Add(@"IsTemperatureControlSupported");
                    this.id35_TTEntryProperty = this.Reader.NameTable.Add(@"TTEntryProperty");
                    this.id21_FirmwareFormatString = this.Reader.NameTable.Add(@"FirmwareFormatString");
                    this.id44_TraceType = this.Reader.NameTable.Add(@"TraceType");
                    this.id22_UnitDictionaryType = this.Reader.NameTable.Add(@"UnitDictionaryType");
                    this.id99_SamplingFrequency = this.Reader.NameTable.Add(@"SamplingFrequency");
                    this.id88_IsAnalogOutputSupported = this.Reader.NameTable.Add(@"IsAnalogOutputSupported");
                    this.id87_PeakwidthEntries = this.Reader.NameTable.Add(@"PeakwidthEntries");
                    this.id53_SpectrumType = this.Reader.NameTable.Add(@"SpectrumType");
                    this.id37_TraceRampType = this.Reader.NameTable.Add(@"TraceRampType");
                    this.id45_DetectorName = this.Reader.NameTable.Add(@"DetectorName");
                    this.id77_LowerDeviationLimit = this.Reader.NameTable.Add(@"LowerDeviationLimit");
                    this.id13_Type = this.Reader.NameTable.Add(@"Type");
                    this.id65_FirmwarePlatform = this.Reader.NameTable.Add(@"FirmwarePlatform");
                    this.id76_UpperDeviationLimit = this.Reader.NameTable.Add(@"UpperDeviationLimit");
                    this.id46_CollectTrace = this.Reader.NameTable.Add(@"CollectTrace");
                    this.id17_UnitDescriptionType = this.Reader.NameTable.Add(@"UnitDescriptionType");
                    this.id11_ModuleType = this.Reader.NameTable.Add(@"ModuleType");
                    this.id4_DeviceCapability = this.Reader.NameTable.Add(@"DeviceCapability");
                    this.id38_TraceName = this.Reader.NameTable.Add(@"TraceName");
                    this.id62_StatusDriverItems = this.Reader.NameTable.Add(@"StatusDriverItems");
                    this.id79_LCIntensityLimitType = this.Reader.NameTable.Add(@"LCIntensityLimitType");
                    this.id36_MethodProperty_Home = this.Reader.NameTable.Add(@"MethodProperty_Home");
                    // This atom is the namespace side of every comparison in the readers.
                    this.id2_Item = this.Reader.NameTable.Add(@"");
                    this.id23_DeviceCapabilityBaseType = this.Reader.NameTable.Add(@"DeviceCapabilityBaseType");
                    this.id51_X2AxisUnit = this.Reader.NameTable.Add(@"X2AxisUnit");
                    this.id27_ChromTraces = this.Reader.NameTable.Add(@"ChromTraces");
                    this.id94_IsPrepareModeSupported = this.Reader.NameTable.Add(@"IsPrepareModeSupported");
                    this.id95_DetectorPeakwidthEntry = this.Reader.NameTable.Add(@"DetectorPeakwidthEntry");
                    this.id43_RawdataChannel = this.Reader.NameTable.Add(@"RawdataChannel");
                    this.id55_MethodDefault = this.Reader.NameTable.Add(@"MethodDefault");
                    this.id32_MaxTimeTableEntries = this.Reader.NameTable.Add(@"MaxTimeTableEntries");
                    this.id24_LCDeviceCapabilityBaseType = this.Reader.NameTable.Add(@"LCDeviceCapabilityBaseType");
                    this.id15_BaseUnit = this.Reader.NameTable.Add(@"BaseUnit");
                    this.id7_DeviceUnitsType = this.Reader.NameTable.Add(@"DeviceUnitsType");
                    this.id28_AuxTraces = this.Reader.NameTable.Add(@"AuxTraces");
                    this.id97_PeakwidthLowerLimit = this.Reader.NameTable.Add(@"PeakwidthLowerLimit");
                    this.id85_SupportedVwdCapabilitiesType = this.Reader.NameTable.Add(@"SupportedVwdCapabilitiesType");
                    this.id90_IsOutputDataRateSupported = this.Reader.NameTable.Add(@"IsOutputDataRateSupported");
                    this.id3_schemaVersion = this.Reader.NameTable.Add(@"schemaVersion");
                    this.id58_ConfigDefault = this.Reader.NameTable.Add(@"ConfigDefault");
                    this.id80_LowerLimit = this.Reader.NameTable.Add(@"LowerLimit");
                    this.id39_YAxisUnit = this.Reader.NameTable.Add(@"YAxisUnit");
                    this.id18_Unit = this.Reader.NameTable.Add(@"Unit");
                    this.id48_SignalIndex = this.Reader.NameTable.Add(@"SignalIndex");
                    this.id82_UpperLimit = this.Reader.NameTable.Add(@"UpperLimit");
                    this.id60_ConfigDriverItems = this.Reader.NameTable.Add(@"ConfigDriverItems");
                    this.id31_ModuleShortName = this.Reader.NameTable.Add(@"ModuleShortName");
                    this.id57_MethodUpper = this.Reader.NameTable.Add(@"MethodUpper");
                    this.id50_XAxisMultiplier = this.Reader.NameTable.Add(@"XAxisMultiplier");
                    this.id59_StatusDefault = this.Reader.NameTable.Add(@"StatusDefault");
                    this.id47_SampleInterval = this.Reader.NameTable.Add(@"SampleInterval");
                    this.id89_IsOutputDataDelaySupported = this.Reader.NameTable.Add(@"IsOutputDataDelaySupported");
                    this.id96_PeakwidthId = this.Reader.NameTable.Add(@"PeakwidthId");
                    this.id92_IsCellTagSupported = this.Reader.NameTable.Add(@"IsCellTagSupported");
                    this.id34_TTEntryType = this.Reader.NameTable.Add(@"TTEntryType");
                    this.id63_DiagDriverItems = this.Reader.NameTable.Add(@"DiagDriverItems");
                    this.id68_Spectra = this.Reader.NameTable.Add(@"Spectra");
                    this.id100_HighResSamplingFrequency = this.Reader.NameTable.Add(@"HighResSamplingFrequency");
                    this.id73_LampIntensityLimits = this.Reader.NameTable.Add(@"LampIntensityLimits");
                    this.id75_LCHolmiumWavelengthLimitType = this.Reader.NameTable.Add(@"LCHolmiumWavelengthLimitType");
                    this.id54_XMLResourcesType = this.Reader.NameTable.Add(@"XMLResourcesType");
                    this.id26_XMLResources = this.Reader.NameTable.Add(@"XMLResources");
                    this.id6_EMFEvents = this.Reader.NameTable.Add(@"EMFEvents");
                    this.id52_X2AxisMultiplier = this.Reader.NameTable.Add(@"X2AxisMultiplier");
                    this.id30_ExpectedTraces = this.Reader.NameTable.Add(@"ExpectedTraces");
                    // The stored instance is the one NameTable returns, so a later LocalName of
                    // "MinimumRequiredFirmwareRevision" from the same reader is the identical
                    // object.
                    this.id66_Item = this.Reader.NameTable.Add(@"MinimumRequiredFirmwareRevision");
                    this.id74_HolmiumLimits = this.Reader.NameTable.Add(@"HolmiumLimits");
                    this.id86_Item = this.Reader.NameTable.Add(@"IsExternalContactsBoardSupported");
                    this.id9_ModuleUnits = this.Reader.NameTable.Add(@"ModuleUnits");
                    this.id40_YAxisMultiplier = this.Reader.NameTable.Add(@"YAxisMultiplier");
                    this.id33_ExpectedTracesProperties = this.Reader.NameTable.Add(@"ExpectedTracesProperties");
                    this.id72_VwdDiagnosticsType = this.Reader.NameTable.Add(@"VwdDiagnosticsType");
                    this.id12_UnitDefinitionType = this.Reader.NameTable.Add(@"UnitDefinitionType");
                    this.id16_ConversionUnits = this.Reader.NameTable.Add(@"ConversionUnits");
                    this.id78_CertifiedWavelength = this.Reader.NameTable.Add(@"CertifiedWavelength");
                    this.id5_DeviceUnits = this.Reader.NameTable.Add(@"DeviceUnits");
                    this.id41_SignalProperties = this.Reader.NameTable.Add(@"SignalProperties");
                    this.id83_RangeFloor = this.Reader.NameTable.Add(@"RangeFloor");
                    this.id64_MethodDriverItems = this.Reader.NameTable.Add(@"MethodDriverItems");
                    this.id91_IsLampTagSupported = this.Reader.NameTable.Add(@"IsLampTagSupported");
                    this.id49_XAxisUnit = this.Reader.NameTable.Add(@"XAxisUnit");
                    this.id98_ResponseTime = this.Reader.NameTable.Add(@"ResponseTime");
                    this.id25_VwdDeviceCapabilityType = this.Reader.NameTable.Add(@"VwdDeviceCapabilityType");
                    this.id20_MaskString = this.Reader.NameTable.Add(@"MaskString");
                    this.id14_PropertyName = this.Reader.NameTable.Add(@"PropertyName");
                    this.id70_SupportedVwdCapabilities = this.Reader.NameTable.Add(@"SupportedVwdCapabilities");
                    this.id81_AverageLimit = this.Reader.NameTable.Add(@"AverageLimit");
                    this.id19_FormatString = this.Reader.NameTable.Add(@"FormatString");
                    this.id61_DeviceCapabilityDriverItems = this.Reader.NameTable.Add(@"DeviceCapabilityDriverItems");
                    this.id71_Diagnostics = this.Reader.NameTable.Add(@"Diagnostics");
                    this.id1_LCCapabilitiesBaseType = this.Reader.NameTable.Add(@"LCCapabilitiesBaseType");
                }
            }
            
            /// <summary>
            /// Abstract XmlSerializer base that supplies this file's reader and writer. The
            /// XmlSerializer base class calls CreateReader and CreateWriter when a subclass
            /// provides its own Serialize and Deserialize.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                /// <summary>
                /// Returns a new reader on each call, so the idN fields and reader state are never
                /// shared between deserializations.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderLCCapabilitiesBaseType();
                }
                
                /// <summary>
                /// Returns a new writer on each call, so the record of open objects starts empty
                /// for every document.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterLCCapabilitiesBaseType();
                }
            }
            
            /// <summary>
            /// The concrete serializer for LCCapabilitiesBaseType, which both Create and the
            /// contract return.
            /// </summary>
            public sealed class LCCapabilitiesBaseTypeSerializer : XmlSerializer1 {
                
                /// <summary>
                /// True when the reader is at, or after skipping whitespace and comments reaches,
                /// an LCCapabilitiesBaseType start element in the empty namespace. Any other root
                /// name gives false.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"LCCapabilitiesBaseType", @"");
                }
                
                /// <summary>
                /// Casts the base writer to this file's writer, which CreateWriter supplied, and
                /// writes the object as a whole document.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterLCCapabilitiesBaseType)(writer)).Write26_LCCapabilitiesBaseType(objectToSerialize);
                }
                
                /// <summary>
                /// Casts the base reader to this file's reader and returns Read26's result, which
                /// is null for an xsi:nil root.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderLCCapabilitiesBaseType)(reader)).Read26_LCCapabilitiesBaseType();
                }
            }
            
            /// <summary>
            /// Describes this set of classes through XmlSerializerImplementation: new reader and
            /// writer objects, tables mapping the type key to the top-level method names and to a
            /// serializer, and a test of which types are handled.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                
                /// <summary>
                /// The three tables start null and are filled on first access by their properties
                /// below.
                /// </summary>
                private global::System.Collections.Hashtable readMethods = null;
                
                private global::System.Collections.Hashtable writeMethods = null;
                
                private global::System.Collections.Hashtable typedSerializers = null;
                
                /// <summary>
                /// Returns a new reader each time the property is read.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new XmlSerializationReaderLCCapabilitiesBaseType();
                    }
                }
                
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new XmlSerializationWriterLCCapabilitiesBaseType();
                    }
                }
                
                /// <summary>
                /// Maps the single type key to the name of its top-level read method.
                /// </summary>
                public override global::System.Collections.Hashtable ReadMethods {
                    get {
                        if ((this.readMethods == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            // The key is the type's full name followed by "::". The same key
                            // appears in WriteMethods and TypedSerializers.
                            _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::"] = @"Read26_LCCapabilitiesBaseType";
                            // The table is filled in a local first and stored only when the field
                            // is still null. Otherwise the table already stored is returned and
                            // the local one is dropped.
                            if ((this.readMethods == null)) {
                                this.readMethods = _tmp;
                            }
                        }
                        return this.readMethods;
                    }
                }
                
                /// <summary>
                /// Same lazy pattern as ReadMethods, naming Write26_LCCapabilitiesBaseType.
                /// </summary>
                public override global::System.Collections.Hashtable WriteMethods {
                    get {
                        if ((this.writeMethods == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::"] = @"Write26_LCCapabilitiesBaseType";
                            if ((this.writeMethods == null)) {
                                this.writeMethods = _tmp;
                            }
                        }
                        return this.writeMethods;
                    }
                }
                
                /// <summary>
                /// Same lazy pattern, mapping the key to one LCCapabilitiesBaseTypeSerializer
                /// instance that is reused for every later read of this property.
                /// </summary>
                public override global::System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((this.typedSerializers == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp.Add(@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::", new global::GeneratedSerializers.VwdDeviceCapabilitiesSerializer.Content.LCCapabilitiesBaseTypeSerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// Only the exact LCCapabilitiesBaseType is reported as serializable. A subclass
                /// gives false, which matches Write25's exact-type check.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new LCCapabilitiesBaseTypeSerializer for the exact type, and null for
                /// every other type, including subclasses.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType))) {
                        return new global::GeneratedSerializers.VwdDeviceCapabilitiesSerializer.Content.LCCapabilitiesBaseTypeSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
