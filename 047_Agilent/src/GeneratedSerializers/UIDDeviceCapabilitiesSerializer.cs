/*
 * Turns an LCCapabilitiesBaseType object tree into XML and back, using explicit
 * XmlSerializationWriter and XmlSerializationReader subclasses instead of reflection. Create
 * returns a serializer whose CreateWriter and CreateReader supply these classes. Serialize enters
 * the writer at Write26_LCCapabilitiesBaseType, and Deserialize enters the reader at
 * Read26_LCCapabilitiesBaseType. Each Write method emits one element and hands its children to
 * further Write methods. Each Read method consumes the element the reader sits on and hands every
 * child it recognises to the matching Read method. Subtypes travel as xsi:type names that both
 * sides must agree on, and the reader compares names by reference against strings that InitIDs
 * interns first.
 */
namespace GeneratedSerializers {
    /// <summary>
    ///Generated class containing code to serialize/deserialize XML into objects of type Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType.
    /// </summary>
    public static class UIDDeviceCapabilitiesSerializer {
        /// <summary>
        /// Method to get a new XmlSerializer for serializing/deserializing objects of type Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType.
        /// </summary>
        public static global::System.Xml.Serialization.XmlSerializer Create() {
            // Builds a new LCCapabilitiesBaseTypeSerializer on every call, and nothing is cached
            // here. The caller gets the ordinary XmlSerializer surface (Serialize, Deserialize,
            // CanDeserialize), backed by the explicit reader and writer below through
            // XmlSerializer1. Keeping the returned instance and reusing it avoids constructing a
            // serializer per document. Each Serialize or Deserialize call still obtains its own
            // reader or writer from CreateReader or CreateWriter, so no name table or in-progress
            // state carries over from one document to the next.
            return new UIDDeviceCapabilitiesSerializer.Content.LCCapabilitiesBaseTypeSerializer();
        }
        
        /// <summary>
        /// Private container for the writer, reader, typed serializer and contract classes. From
        /// outside the static class, the only way in is Create, and the contract's GetSerializer or
        /// TypedSerializers, which hand out the same LCCapabilitiesBaseTypeSerializer type. Keeping
        /// these types together matters because they depend on one another by exact type: the
        /// serializer casts the reader and writer it is given to the classes defined here.
        /// </summary>
        private static class Content {
            
            /// <summary>
            /// Writes an LCCapabilitiesBaseType tree as XML. Every element-writing method shares
            /// one signature. n and ns are the element name and namespace chosen by the caller, so
            /// one method can write the same type under different member names. isNullable decides
            /// whether a null object becomes an xsi:nil element or no element at all. needType
            /// decides whether an xsi:type attribute is added. Except for the root call, every call
            /// passes isNullable false, so null members and null list items leave no trace in the
            /// output.
            /// </summary>
            public class XmlSerializationWriterLCCapabilitiesBaseType : global::System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Root entry point called by Serialize. It writes the document start, then either
                /// a nil root element when the object is null, or the full tree under the fixed
                /// root name LCCapabilitiesBaseType. The cast to LCCapabilitiesBaseType throws
                /// InvalidCastException for an unrelated type. A subclass passes the cast but is
                /// then refused by the exact type check in Write25, so only the root type itself is
                /// ever written.
                /// </summary>
                public void Write26_LCCapabilitiesBaseType(object o) {
                    // Opens the document before the root element; it has to come before any
                    // element is written to the underlying writer.
                    this.WriteStartDocument();
                    // A null root still produces an element, marked with xsi:nil, instead of an
                    // empty document. Read26 calls Read25 with isNullable true, which recognises
                    // that marker, so a null serialised here deserialises back to null rather than
                    // failing on a missing root.
                    if ((o == null)) {
                        this.WriteNullTagLiteral(@"LCCapabilitiesBaseType", @"");
                        return;
                    }
                    // Prepares the base writer for a new top-level element. Every later
                    // WriteStartElement and WriteEndElement call passes the object being written,
                    // which lets the base class keep track of the objects whose elements are
                    // currently open.
                    this.TopLevelElement();
                    // isNullable true matters only for the null case already handled above.
                    // needType false makes Write25 reject any runtime type other than exactly
                    // LCCapabilitiesBaseType and omit xsi:type on the root, which keeps the root
                    // element's attributes down to schemaVersion and namespace declarations.
                    this.Write25_LCCapabilitiesBaseType(@"LCCapabilitiesBaseType", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)(o)), true, false);
                }
                
                /// <summary>
                /// Writes one LCCapabilitiesBaseType element in a fixed order: the schemaVersion
                /// attribute, every DeviceCapability, DeviceUnits, and then every EMFEvents value.
                /// Read25 accepts the children in any order, so this order only shapes the text
                /// that is produced. A maintainer reordering members here changes the output but
                /// not what can be read back. Adding a member needs a matching branch in Read25 and
                /// a name in InitIDs.
                /// </summary>
                private void Write25_LCCapabilitiesBaseType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // With needType false, the runtime type must equal LCCapabilitiesBaseType
                    // exactly. A subclass instance would otherwise be written with only the base
                    // members and read back as the base type, so it raises
                    // CreateUnknownTypeException instead. This writer has no subtype branch,
                    // unlike Write9.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    // Opens the element before anything else is written. The optional xsi:type and
                    // the schemaVersion attribute must follow at once, because an XmlWriter cannot
                    // add attributes to an element once child content has started. That is why
                    // schemaVersion is written before the DeviceCapability loop.
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(@"LCCapabilitiesBaseType", @"");
                    }
                    // A null schemaVersion writes no attribute at all. Read25 then leaves the
                    // property as the constructor set it, so null does not survive a round trip
                    // unless the constructor also leaves it null. The text is written as given,
                    // and the attribute escaping is done by the writer.
                    this.WriteAttribute(@"schemaVersion", @"", ((string)(o.schemaVersion)));
                    // Lists are written as repeated sibling elements with no wrapper element
                    // around them. A null list and an empty list both write nothing, and both read
                    // back as an empty list, because Read25 always creates the list before
                    // reading. Example: three capabilities give three consecutive DeviceCapability
                    // elements directly inside the root.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> a3 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>)(o.DeviceCapability));
                    if ((a3 != null)) {
                        int ia3 = ((int)(a3.Count));
                        for (int i = 0; (i < ia3); i = (i + 1)) {
                            // Each item goes through Write9 with isNullable false, so a null entry
                            // is dropped. A list [a, null, b] reads back as [a, b], and the
                            // indexes of later items shift. needType false lets Write9 examine the
                            // runtime type and switch to the LCDeviceCapabilityBaseType or
                            // UIDDeviceCapabilityType writer.
                            this.Write9_DeviceCapabilityBaseType(@"DeviceCapability", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(a3[i])), false, false);
                        }
                    }
                    // DeviceUnits is a single optional child. A null value writes nothing because
                    // isNullable is false, and Read25 then leaves DeviceUnits as constructed. A
                    // present value is written under the element name DeviceUnits, and no xsi:type
                    // is added.
                    this.Write23_DeviceUnitsType(@"DeviceUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)(o.DeviceUnits)), false, false);
                    // EMFEvents holds plain ints, and each one becomes its own EMFEvents element.
                    // Example: [3, -7] becomes <EMFEvents>3</EMFEvents><EMFEvents>-7</EMFEvents>,
                    // and Read25 appends 3 and then -7 in that order. Duplicates are kept, so [5,
                    // 5] yields two elements and two list entries.
                    global::System.Collections.Generic.List<int> a5 = ((global::System.Collections.Generic.List<int>)(o.EMFEvents));
                    if ((a5 != null)) {
                        int ia5 = ((int)(a5.Count));
                        for (int i = 0; (i < ia5); i = (i + 1)) {
                            // XmlConvert.ToString formats with invariant rules, so the number
                            // never picks up group separators from the current culture.
                            // WriteElementStringRaw writes it without escaping, which digits and a
                            // minus sign never need.
                            this.WriteElementStringRaw(@"EMFEvents", @"", global::System.Xml.XmlConvert.ToString(((int)(a5[i]))));
                        }
                    }
                    // Passing o closes the element opened for the same object above. This keeps
                    // the base class's record of open objects balanced before the caller writes
                    // the next sibling.
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes DeviceUnitsType: an optional DefaultUnits dictionary followed by zero or
                /// more ModuleUnits elements. It follows the same null, exact-type and xsi:type
                /// rules as the other writers. Read23 reads the two kinds of child in any order and
                /// takes DefaultUnits only once.
                /// </summary>
                private void Write23_DeviceUnitsType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // The exact-type test refuses subclasses of DeviceUnitsType. Such an object
                    // would otherwise be written with only the base members and come back as a
                    // plain DeviceUnitsType, so the write stops with CreateUnknownTypeException
                    // instead.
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
                    // DefaultUnits is written through Write21 under the member name DefaultUnits,
                    // not its type name. With needType false, the type name UnitDictionaryType
                    // never appears in the output, and Read23 identifies the child purely by that
                    // element name.
                    this.Write21_UnitDictionaryType(@"DefaultUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)(o.DefaultUnits)), false, false);
                    // Each ModuleUnits entry becomes its own ModuleUnits element. Read23 appends
                    // them to the ModuleUnits list in document order, so list order survives a
                    // round trip, while null entries are dropped by Write22's null check.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> a7 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>)(o.ModuleUnits));
                    if ((a7 != null)) {
                        int ia7 = ((int)(a7.Count));
                        for (int i = 0; (i < ia7); i = (i + 1)) {
                            this.Write22_DeviceUnitsTypeModuleUnits(@"ModuleUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits)(a7[i])), false, false);
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one DeviceUnitsTypeModuleUnits entry: its UnitDefinition list followed by
                /// ModuleType. The content has the same shape as Write21's, and Read22 and Read21
                /// read the same children. Still, the two C# types are handled separately, and each
                /// writer checks its own exact type.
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
                    if (needType) {
                        this.WriteXsiType(null, @"");
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a9 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)(o.UnitDefinition));
                    if ((a9 != null)) {
                        int ia9 = ((int)(a9.Count));
                        for (int i = 0; (i < ia9); i = (i + 1)) {
                            this.Write20_UnitDefinitionType(@"UnitDefinition", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)(a9[i])), false, false);
                        }
                    }
                    // WriteElementString escapes the text, so a ModuleType containing characters
                    // such as < or & round-trips intact. A null ModuleType writes no element, and
                    // Read22 then leaves the property as constructed.
                    this.WriteElementString(@"ModuleType", @"", ((string)(o.ModuleType)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a UnitDefinitionType: Type and PropertyName as text, a single BaseUnit,
                /// then any number of ConversionUnits. BaseUnit and every conversion unit go
                /// through the same Write19 method and differ only in element name, which is all
                /// Read20 uses to send each one to the right member.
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
                    if (needType) {
                        this.WriteXsiType(@"UnitDefinitionType", @"");
                    }
                    // String members holding null produce no element. A definition with only
                    // BaseUnit set therefore writes just a BaseUnit child inside the
                    // UnitDefinition element, and the other members read back as constructed.
                    this.WriteElementString(@"Type", @"", ((string)(o.Type)));
                    this.WriteElementString(@"PropertyName", @"", ((string)(o.PropertyName)));
                    // BaseUnit is one UnitDescriptionType element. In Read20 the first occurrence
                    // sets paramsRead[2], so a second BaseUnit element in the input goes to
                    // UnknownNode instead of replacing the first.
                    this.Write19_UnitDescriptionType(@"BaseUnit", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)(o.BaseUnit)), false, false);
                    // ConversionUnits is written as repeated ConversionUnits elements, one per
                    // non-null item, in list order. An empty list writes nothing, and Read20 still
                    // returns an empty list for it.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> ab = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>)(o.ConversionUnits));
                    if ((ab != null)) {
                        int iab = ((int)(ab.Count));
                        for (int i = 0; (i < iab); i = (i + 1)) {
                            this.Write19_UnitDescriptionType(@"ConversionUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)(ab[i])), false, false);
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a UnitDescriptionType: the Unit enum as text, followed by three format
                /// strings. Unit is an enum and so a value type, which means it is always written,
                /// even when it holds the enum's zero value. The strings appear only when non-null.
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
                    if (needType) {
                        this.WriteXsiType(@"UnitDescriptionType", @"");
                    }
                    // Write3_UnitEnum maps the enum to its text before WriteElementString writes
                    // it. A numeric value with no case throws there, which aborts the whole
                    // document instead of writing a number that Read3_UnitEnum could never parse.
                    this.WriteElementString(@"Unit", @"", this.Write3_UnitEnum(o.Unit));
                    // FormatString, MaskString and FirmwareFormatString follow in that order. Each
                    // one that is null is omitted, and Read19 then leaves it as the constructor
                    // set it.
                    this.WriteElementString(@"FormatString", @"", ((string)(o.FormatString)));
                    this.WriteElementString(@"MaskString", @"", ((string)(o.MaskString)));
                    this.WriteElementString(@"FirmwareFormatString", @"", ((string)(o.FirmwareFormatString)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each of the 43 UnitEnum members to its XML text, which in every case is the
                /// member name itself. Read3_UnitEnum holds the inverse table. Adding a member
                /// therefore needs a case in both methods: one present only here would write text
                /// that fails on reading, and one present only there could be read but not written.
                /// </summary>
                private string Write3_UnitEnum(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum v) {
                    string s = null;
                    switch (((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)(v))) {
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
                        // A value outside the named members, such as a cast (UnitEnum)100, throws
                        // CreateInvalidEnumValueException. The message carries the number
                        // formatted with the invariant culture, here 100, together with the enum's
                        // full type name.
                        throw this.CreateInvalidEnumValueException(((long)(v)).ToString(global::System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes UnitDictionaryType. Its content has the same shape as ModuleUnits: a list
                /// of UnitDefinition elements followed by ModuleType. In this class it is called
                /// only for the DefaultUnits child of DeviceUnitsType, through Write23.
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
                    if (needType) {
                        this.WriteXsiType(@"UnitDictionaryType", @"");
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> ac = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)(o.UnitDefinition));
                    if ((ac != null)) {
                        int iac = ((int)(ac.Count));
                        for (int i = 0; (i < iac); i = (i + 1)) {
                            this.Write20_UnitDefinitionType(@"UnitDefinition", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)(ac[i])), false, false);
                        }
                    }
                    this.WriteElementString(@"ModuleType", @"", ((string)(o.ModuleType)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one device capability and is the writer's polymorphic point.
                /// DeviceCapability list items may be the base type, LCDeviceCapabilityBaseType or
                /// UIDDeviceCapabilityType, and the runtime type decides which writer produces the
                /// element. The base content is ModuleType, XMLResources, the four trace lists,
                /// ModuleShortName and MaxTimeTableEntries.
                /// </summary>
                private void Write9_DeviceCapabilityBaseType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // The subtype dispatch runs only when needType is false, that is, when no
                    // caller has yet decided to write xsi:type. The comparison uses exact Type
                    // equality, so the order of the two checks does not matter. A class derived
                    // from either subtype falls through to CreateUnknownTypeException.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType))) {
                            // The subtype writer keeps the caller's element name and namespace but
                            // is told needType true. The element therefore comes out as
                            // <DeviceCapability xsi:type="LCDeviceCapabilityBaseType">, and Read9
                            // chooses Read12 from that attribute. The nullable flag is passed
                            // through unchanged.
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType))) {
                                this.Write12_LCDeviceCapabilityBaseType(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)(o)), isNullable, true);
                                return;
                            }
                            // The same dispatch for UIDDeviceCapabilityType produces
                            // xsi:type="UIDDeviceCapabilityType", which Read9 maps to Read18.
                            // Returning right after the call keeps the base members from being
                            // written a second time after the subtype has closed its element.
                            if ((t == typeof(global::Agilent.LCDrivers.UID.Serializer.UIDDeviceCapabilityType))) {
                                this.Write18_UIDDeviceCapabilityType(n, ns, ((global::Agilent.LCDrivers.UID.Serializer.UIDDeviceCapabilityType)(o)), isNullable, true);
                                return;
                            }
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    // Reaching this point means the object is exactly DeviceCapabilityBaseType, or
                    // a caller asked for xsi:type. Only then is the base shape written under the
                    // given name.
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(@"DeviceCapabilityBaseType", @"");
                    }
                    // The members follow a fixed order. Write12 and Write18 repeat it for the
                    // shared base members before adding their own, so the opening part of every
                    // capability element looks the same whatever its type.
                    this.WriteElementString(@"ModuleType", @"", ((string)(o.ModuleType)));
                    // XMLResources is a nested group of ten string members written by Write2. A
                    // null group writes nothing, and Read9 leaves XMLResources as constructed.
                    this.Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)(o.XMLResources)), false, false);
                    // ChromTraces, AuxTraces and MonitorTraces share the SignalProperties item
                    // type and Write6, and differ only in element name. The reader tells them
                    // apart purely by that name, so swapping two names here would move items
                    // between lists after a round trip.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a16 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.ChromTraces));
                    if ((a16 != null)) {
                        int ia16 = ((int)(a16.Count));
                        for (int i = 0; (i < ia16); i = (i + 1)) {
                            this.Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a16[i])), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a18 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.AuxTraces));
                    if ((a18 != null)) {
                        int ia18 = ((int)(a18.Count));
                        for (int i = 0; (i < ia18); i = (i + 1)) {
                            this.Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a18[i])), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> aa18 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.MonitorTraces));
                    if ((aa18 != null)) {
                        int iaa18 = ((int)(aa18.Count));
                        for (int i = 0; (i < iaa18); i = (i + 1)) {
                            this.Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(aa18[i])), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> ab18 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)(o.ExpectedTraces));
                    if ((ab18 != null)) {
                        int iab18 = ((int)(ab18.Count));
                        for (int i = 0; (i < iab18); i = (i + 1)) {
                            // ExpectedTraces items go through Write8, which has no subtype
                            // dispatch. Every non-null item must therefore be exactly
                            // ExpectedTracesProperties, or the write throws.
                            this.Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)(ab18[i])), false, false);
                        }
                    }
                    this.WriteElementString(@"ModuleShortName", @"", ((string)(o.ModuleShortName)));
                    // MaxTimeTableEntries is an int with no Specified flag, so it is always
                    // written, including 0. Read9 parses it back with XmlConvert.ToInt32, and a
                    // value such as -1 round-trips unchanged.
                    this.WriteElementStringRaw(@"MaxTimeTableEntries", @"", global::System.Xml.XmlConvert.ToString(((int)(o.MaxTimeTableEntries))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes an ExpectedTracesProperties item: four strings, the TraceRampType and
                /// YAxisUnit enums as text, and YAxisMultiplier as a double. The two enums and the
                /// double are always written; the strings only when they are not null.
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
                    this.WriteElementString(@"TTEntryType", @"", ((string)(o.TTEntryType)));
                    this.WriteElementString(@"TTEntryProperty", @"", ((string)(o.TTEntryProperty)));
                    this.WriteElementString(@"MethodProperty_Home", @"", ((string)(o.MethodProperty_Home)));
                    // Write7_Item turns the ramp type into RampUp or StepUp. Any other numeric
                    // value throws, so the item is never written with text Read7_Item would
                    // reject.
                    this.WriteElementString(@"TraceRampType", @"", this.Write7_Item(o.TraceRampType));
                    this.WriteElementString(@"TraceName", @"", ((string)(o.TraceName)));
                    // YAxisUnit shares Write3_UnitEnum with every other unit field, so all unit
                    // members use one spelling table.
                    this.WriteElementString(@"YAxisUnit", @"", this.Write3_UnitEnum(o.YAxisUnit));
                    this.WriteElementStringRaw(@"YAxisMultiplier", @"", global::System.Xml.XmlConvert.ToString(((double)(o.YAxisMultiplier))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps ExpectedTracesPropertiesTraceRampType to its two XML texts, each equal to
                /// the member name. Read7_Item is the inverse, and the two methods must change
                /// together.
                /// </summary>
                private string Write7_Item(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType v) {
                    string s = null;
                    switch (((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType)(v))) {
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.RampUp:
                        s = @"RampUp";
                        break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.StepUp:
                        s = @"StepUp";
                        break;
                        default:
                        throw this.CreateInvalidEnumValueException(((long)(v)).ToString(global::System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes a SignalProperties trace. When the runtime type is SpectrumProperties, it
                /// hands the object to Write5 with an xsi:type marker. Several value members are
                /// optional: each has a Specified flag, and its element is written only when that
                /// flag is true.
                /// </summary>
                private void Write6_SignalProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // Dispatch uses the exact runtime type. A SignalProperties continues here, a
                    // SpectrumProperties is sent to Write5, and any further subclass throws rather
                    // than being written as a partial trace.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties))) {
                            // SpectrumProperties keeps the caller's element name (ChromTraces,
                            // AuxTraces or MonitorTraces) and gains xsi:type="SpectrumProperties".
                            // Read6 uses that attribute to build a SpectrumProperties instead of a
                            // plain SignalProperties.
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
                    // RawdataChannel has no Specified flag and is always written, so a channel of
                    // 0 still appears as <RawdataChannel>0</RawdataChannel>.
                    this.WriteElementStringRaw(@"RawdataChannel", @"", global::System.Xml.XmlConvert.ToString(((int)(o.RawdataChannel))));
                    // Optional members are guarded by their Specified flags. Example: with
                    // TraceTypeSpecified false and TraceType 4, no TraceType element is written.
                    // After reading, TraceTypeSpecified stays false and TraceType keeps its
                    // constructor value, so the 4 is lost.
                    if (((bool)(o.TraceTypeSpecified))) {
                        this.WriteElementStringRaw(@"TraceType", @"", global::System.Xml.XmlConvert.ToString(((int)(o.TraceType))));
                    }
                    // DetectorName and TraceName are plain strings, omitted when null. They have
                    // no Specified flags because null already marks them as absent.
                    this.WriteElementString(@"DetectorName", @"", ((string)(o.DetectorName)));
                    this.WriteElementString(@"TraceName", @"", ((string)(o.TraceName)));
                    this.WriteElementString(@"YAxisUnit", @"", this.Write3_UnitEnum(o.YAxisUnit));
                    this.WriteElementStringRaw(@"YAxisMultiplier", @"", global::System.Xml.XmlConvert.ToString(((double)(o.YAxisMultiplier))));
                    // CollectTrace is written as true or false through XmlConvert. Read6 also
                    // accepts 1 and 0 for it and sets CollectTraceSpecified when the element is
                    // present.
                    if (((bool)(o.CollectTraceSpecified))) {
                        this.WriteElementStringRaw(@"CollectTrace", @"", global::System.Xml.XmlConvert.ToString(((bool)(o.CollectTrace))));
                    }
                    // SampleInterval and SignalIndex follow the same Specified rule. The reader
                    // sets each flag back to true only when its element is present, so flags and
                    // elements stay paired across a round trip.
                    if (((bool)(o.SampleIntervalSpecified))) {
                        this.WriteElementStringRaw(@"SampleInterval", @"", global::System.Xml.XmlConvert.ToString(((double)(o.SampleInterval))));
                    }
                    if (((bool)(o.SignalIndexSpecified))) {
                        this.WriteElementStringRaw(@"SignalIndex", @"", global::System.Xml.XmlConvert.ToString(((int)(o.SignalIndex))));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes SpectrumProperties: the SignalProperties members in the same order and
                /// with the same Specified rules, followed by the axis and spectrum members that
                /// only a spectrum has. It is reached from Write6 with needType true.
                /// </summary>
                private void Write5_SpectrumProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // When called with needType false, only an exact SpectrumProperties passes;
                    // there is no further subtype to dispatch to.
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
                    this.WriteElementStringRaw(@"RawdataChannel", @"", global::System.Xml.XmlConvert.ToString(((int)(o.RawdataChannel))));
                    if (((bool)(o.TraceTypeSpecified))) {
                        this.WriteElementStringRaw(@"TraceType", @"", global::System.Xml.XmlConvert.ToString(((int)(o.TraceType))));
                    }
                    this.WriteElementString(@"DetectorName", @"", ((string)(o.DetectorName)));
                    this.WriteElementString(@"TraceName", @"", ((string)(o.TraceName)));
                    this.WriteElementString(@"YAxisUnit", @"", this.Write3_UnitEnum(o.YAxisUnit));
                    this.WriteElementStringRaw(@"YAxisMultiplier", @"", global::System.Xml.XmlConvert.ToString(((double)(o.YAxisMultiplier))));
                    if (((bool)(o.CollectTraceSpecified))) {
                        this.WriteElementStringRaw(@"CollectTrace", @"", global::System.Xml.XmlConvert.ToString(((bool)(o.CollectTrace))));
                    }
                    if (((bool)(o.SampleIntervalSpecified))) {
                        this.WriteElementStringRaw(@"SampleInterval", @"", global::System.Xml.XmlConvert.ToString(((double)(o.SampleInterval))));
                    }
                    if (((bool)(o.SignalIndexSpecified))) {
                        this.WriteElementStringRaw(@"SignalIndex", @"", global::System.Xml.XmlConvert.ToString(((int)(o.SignalIndex))));
                    }
                    // XAxisUnit and XAxisMultiplier have no Specified flag and are always written.
                    // X2AxisUnit, X2AxisMultiplier and SpectrumType are optional. Read5 mirrors
                    // this split by setting a Specified flag only for the latter three.
                    this.WriteElementString(@"XAxisUnit", @"", this.Write3_UnitEnum(o.XAxisUnit));
                    this.WriteElementStringRaw(@"XAxisMultiplier", @"", global::System.Xml.XmlConvert.ToString(((double)(o.XAxisMultiplier))));
                    if (((bool)(o.X2AxisUnitSpecified))) {
                        this.WriteElementString(@"X2AxisUnit", @"", this.Write3_UnitEnum(o.X2AxisUnit));
                    }
                    if (((bool)(o.X2AxisMultiplierSpecified))) {
                        this.WriteElementStringRaw(@"X2AxisMultiplier", @"", global::System.Xml.XmlConvert.ToString(((double)(o.X2AxisMultiplier))));
                    }
                    // SpectrumType goes through Write4_SpectrumTypeEnum, whose XML texts differ
                    // from the C# member names.
                    if (((bool)(o.SpectrumTypeSpecified))) {
                        this.WriteElementString(@"SpectrumType", @"", this.Write4_SpectrumTypeEnum(o.SpectrumType));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps SpectrumTypeEnum to 2DSpectrum and 3DSpectrum. The C# members carry an Item
                /// prefix because an identifier cannot start with a digit, while the XML text can.
                /// Read4_SpectrumTypeEnum maps the same texts back. Example: Item3DSpectrum is
                /// written as &lt;SpectrumType&gt;3DSpectrum&lt;/SpectrumType&gt;.
                /// </summary>
                private string Write4_SpectrumTypeEnum(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum v) {
                    string s = null;
                    switch (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum)(v))) {
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item2DSpectrum:
                        s = @"2DSpectrum";
                        break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item3DSpectrum:
                        s = @"3DSpectrum";
                        break;
                        default:
                        throw this.CreateInvalidEnumValueException(((long)(v)).ToString(global::System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes XMLResourcesType, a flat group of ten optional string elements. It has no
                /// value-type members, so an instance whose strings are all null writes an element
                /// with no children. Read2 reads that back as a new instance with nothing set.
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
                    // The element order here matches the paramsRead index order in Read2, from
                    // MethodDefault at 0 to MethodDriverItems at 9, although the reader accepts
                    // the elements in any order.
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
                /// Writes UIDDeviceCapabilityType, the most derived capability type. It repeats the
                /// base and LCDeviceCapabilityBaseType members in their order, then adds
                /// SupportedUIDCapabilities and the PossibleAnalogOutSources and SupportedERIModes
                /// lists. It is reached from Write9, and from Write12 when that method meets this
                /// type with needType false.
                /// </summary>
                private void Write18_UIDDeviceCapabilityType(string n, string ns, global::Agilent.LCDrivers.UID.Serializer.UIDDeviceCapabilityType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // With needType false, only an exact UIDDeviceCapabilityType passes. A class
                    // derived from it has no writer and raises CreateUnknownTypeException.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.UID.Serializer.UIDDeviceCapabilityType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        // The xsi:type text must be exactly UIDDeviceCapabilityType. Read9 and
                        // Read12 compare it against id25_UIDDeviceCapabilityType to choose Read18,
                        // and any other spelling throws on reading.
                        this.WriteXsiType(@"UIDDeviceCapabilityType", @"");
                    }
                    this.WriteElementString(@"ModuleType", @"", ((string)(o.ModuleType)));
                    this.Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)(o.XMLResources)), false, false);
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a44 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.ChromTraces));
                    if ((a44 != null)) {
                        int ia44 = ((int)(a44.Count));
                        for (int i = 0; (i < ia44); i = (i + 1)) {
                            this.Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a44[i])), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a46 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.AuxTraces));
                    if ((a46 != null)) {
                        int ia46 = ((int)(a46.Count));
                        for (int i = 0; (i < ia46); i = (i + 1)) {
                            this.Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a46[i])), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> aa46 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.MonitorTraces));
                    if ((aa46 != null)) {
                        int iaa46 = ((int)(aa46.Count));
                        for (int i = 0; (i < iaa46); i = (i + 1)) {
                            this.Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(aa46[i])), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> ab46 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)(o.ExpectedTraces));
                    if ((ab46 != null)) {
                        int iab46 = ((int)(ab46.Count));
                        for (int i = 0; (i < iab46); i = (i + 1)) {
                            this.Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)(ab46[i])), false, false);
                        }
                    }
                    this.WriteElementString(@"ModuleShortName", @"", ((string)(o.ModuleShortName)));
                    this.WriteElementStringRaw(@"MaxTimeTableEntries", @"", global::System.Xml.XmlConvert.ToString(((int)(o.MaxTimeTableEntries))));
                    // FirmwarePlatform and DeviceSeries are enums and are always written. Their
                    // texts come from Write10 and Write11, which throw for any value without a
                    // case.
                    this.WriteElementString(@"FirmwarePlatform", @"", this.Write10_FirmwarePlatformEnum(o.FirmwarePlatform));
                    this.WriteElementString(@"MinimumRequiredFirmwareRevision", @"", ((string)(o.MinimumRequiredFirmwareRevision)));
                    this.WriteElementString(@"DeviceSeries", @"", this.Write11_DeviceSeriesEnum(o.DeviceSeries));
                    // SupportedUIDCapabilities is a single nested element holding an
                    // AnalogOutSourceLimits child. A null value writes nothing, and Read18 then
                    // leaves the member as constructed.
                    this.Write14_SupportedUIDCapabilitiesType(@"SupportedUIDCapabilities", @"", ((global::Agilent.LCDrivers.UID.Serializer.SupportedUIDCapabilitiesType)(o.SupportedUIDCapabilities)), false, false);
                    // Each analog output source becomes a PossibleAnalogOutSources element, and
                    // each ERI mode a SupportedERIModes element. Both are repeated without a
                    // wrapper, and Read18 reads them back in document order.
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.UID.Serializer.PossibleAnalogOutSourceType> a50 = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.UID.Serializer.PossibleAnalogOutSourceType>)(o.PossibleAnalogOutSources));
                    if ((a50 != null)) {
                        int ia50 = ((int)(a50.Count));
                        for (int i = 0; (i < ia50); i = (i + 1)) {
                            this.Write15_PossibleAnalogOutSourceType(@"PossibleAnalogOutSources", @"", ((global::Agilent.LCDrivers.UID.Serializer.PossibleAnalogOutSourceType)(a50[i])), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.UID.Serializer.SupportedERIModeType> a52 = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.UID.Serializer.SupportedERIModeType>)(o.SupportedERIModes));
                    if ((a52 != null)) {
                        int ia52 = ((int)(a52.Count));
                        for (int i = 0; (i < ia52); i = (i + 1)) {
                            this.Write17_SupportedERIModeType(@"SupportedERIModes", @"", ((global::Agilent.LCDrivers.UID.Serializer.SupportedERIModeType)(a52[i])), false, false);
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one SupportedERIModeType entry: the ERIMode enum as text and the
                /// ERIModeFwString string. The enum is always written; the string only when it is
                /// not null.
                /// </summary>
                private void Write17_SupportedERIModeType(string n, string ns, global::Agilent.LCDrivers.UID.Serializer.SupportedERIModeType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.UID.Serializer.SupportedERIModeType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(@"SupportedERIModeType", @"");
                    }
                    // ERIMode goes through Write16_ERIModeEnum, which throws for a value without a
                    // case and so stops the write of the whole capability tree.
                    this.WriteElementString(@"ERIMode", @"", this.Write16_ERIModeEnum(o.ERIMode));
                    this.WriteElementString(@"ERIModeFwString", @"", ((string)(o.ERIModeFwString)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps ERIModeEnum to Any, GPIO or Remote, the same texts that Read16_ERIModeEnum
                /// accepts. Any other numeric value throws CreateInvalidEnumValueException with the
                /// number in invariant form.
                /// </summary>
                private string Write16_ERIModeEnum(global::Agilent.LCDrivers.UID.Serializer.ERIModeEnum v) {
                    string s = null;
                    switch (((global::Agilent.LCDrivers.UID.Serializer.ERIModeEnum)(v))) {
                        case global::Agilent.LCDrivers.UID.Serializer.ERIModeEnum.Any:
                        s = @"Any";
                        break;
                        case global::Agilent.LCDrivers.UID.Serializer.ERIModeEnum.GPIO:
                        s = @"GPIO";
                        break;
                        case global::Agilent.LCDrivers.UID.Serializer.ERIModeEnum.Remote:
                        s = @"Remote";
                        break;
                        default:
                        throw this.CreateInvalidEnumValueException(((long)(v)).ToString(global::System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.UID.Serializer.ERIModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes a PossibleAnalogOutSourceType: ModuleType, SignalNumber, two resource id
                /// strings, then the LowerLimit, UpperLimit and Step doubles. The int and the three
                /// doubles are always written, even when zero.
                /// </summary>
                private void Write15_PossibleAnalogOutSourceType(string n, string ns, global::Agilent.LCDrivers.UID.Serializer.PossibleAnalogOutSourceType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.UID.Serializer.PossibleAnalogOutSourceType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(@"PossibleAnalogOutSourceType", @"");
                    }
                    this.WriteElementString(@"ModuleType", @"", ((string)(o.ModuleType)));
                    // SignalNumber is written as an invariant integer. On reading, Read15 throws
                    // FormatException for non-numeric text and OverflowException beyond the int
                    // range, for example for 2147483648.
                    this.WriteElementStringRaw(@"SignalNumber", @"", global::System.Xml.XmlConvert.ToString(((int)(o.SignalNumber))));
                    this.WriteElementString(@"SignalNameResourceID", @"", ((string)(o.SignalNameResourceID)));
                    this.WriteElementString(@"UnitResourceID", @"", ((string)(o.UnitResourceID)));
                    // The three limits are written independently. Nothing here relates them, so
                    // the values round-trip exactly as set, for example 0, 100 and 0.5.
                    this.WriteElementStringRaw(@"LowerLimit", @"", global::System.Xml.XmlConvert.ToString(((double)(o.LowerLimit))));
                    this.WriteElementStringRaw(@"UpperLimit", @"", global::System.Xml.XmlConvert.ToString(((double)(o.UpperLimit))));
                    this.WriteElementStringRaw(@"Step", @"", global::System.Xml.XmlConvert.ToString(((double)(o.Step))));
                    this.WriteEndElement(o);
                }

                /// <summary>
                /// Writes SupportedUIDCapabilitiesType, a wrapper whose only child is
                /// AnalogOutSourceLimits. Read14 likewise recognises only that child.
                /// </summary>
                private void Write14_SupportedUIDCapabilitiesType(string n, string ns, global::Agilent.LCDrivers.UID.Serializer.SupportedUIDCapabilitiesType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.UID.Serializer.SupportedUIDCapabilitiesType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(@"SupportedUIDCapabilitiesType", @"");
                    }
                    // A null AnalogOutSourceLimits produces a SupportedUIDCapabilities element
                    // with no children. Read14 reads that back as an instance with the member
                    // unset.
                    this.Write13_AnalogOutSourceLimitsType(@"AnalogOutSourceLimits", @"", ((global::Agilent.LCDrivers.UID.Serializer.AnalogOutSourceLimitsType)(o.AnalogOutSourceLimits)), false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes AnalogOutSourceLimitsType as three always-present doubles: LowerLimit,
                /// UpperLimit and Step. They use the same element names as
                /// PossibleAnalogOutSourceType, so Read13 and Read15 match them against the same
                /// interned name fields.
                /// </summary>
                private void Write13_AnalogOutSourceLimitsType(string n, string ns, global::Agilent.LCDrivers.UID.Serializer.AnalogOutSourceLimitsType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.UID.Serializer.AnalogOutSourceLimitsType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(@"AnalogOutSourceLimitsType", @"");
                    }
                    this.WriteElementStringRaw(@"LowerLimit", @"", global::System.Xml.XmlConvert.ToString(((double)(o.LowerLimit))));
                    this.WriteElementStringRaw(@"UpperLimit", @"", global::System.Xml.XmlConvert.ToString(((double)(o.UpperLimit))));
                    this.WriteElementStringRaw(@"Step", @"", global::System.Xml.XmlConvert.ToString(((double)(o.Step))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the two DeviceSeriesEnum members to their XML text, in both cases the
                /// member name itself. Read11_DeviceSeriesEnum is the inverse. Any other numeric
                /// value throws.
                /// </summary>
                private string Write11_DeviceSeriesEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum v) {
                    string s = null;
                    switch (((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum)(v))) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC11001200:
                        s = @"LC11001200";
                        break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC1120:
                        s = @"LC1120";
                        break;
                        default:
                        throw this.CreateInvalidEnumValueException(((long)(v)).ToString(global::System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Maps the three FirmwarePlatformEnum members to their XML text, each equal to the
                /// member name. Other numeric values throw CreateInvalidEnumValueException, and
                /// Read10_FirmwarePlatformEnum reverses the mapping.
                /// </summary>
                private string Write10_FirmwarePlatformEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum v) {
                    string s = null;
                    switch (((global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum)(v))) {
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
                        throw this.CreateInvalidEnumValueException(((long)(v)).ToString(global::System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes LCDeviceCapabilityBaseType: the base capability members followed by
                /// FirmwarePlatform, MinimumRequiredFirmwareRevision and DeviceSeries. Write9 calls
                /// it with needType true, which skips the type check below and adds xsi:type.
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
                        // When called with needType false, an exact UIDDeviceCapabilityType is
                        // routed to Write18 with an xsi:type marker. Any runtime type other than
                        // these two throws.
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType))) {
                            if ((t == typeof(global::Agilent.LCDrivers.UID.Serializer.UIDDeviceCapabilityType))) {
                                this.Write18_UIDDeviceCapabilityType(n, ns, ((global::Agilent.LCDrivers.UID.Serializer.UIDDeviceCapabilityType)(o)), isNullable, true);
                                return;
                            }
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(@"LCDeviceCapabilityBaseType", @"");
                    }
                    this.WriteElementString(@"ModuleType", @"", ((string)(o.ModuleType)));
                    this.Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)(o.XMLResources)), false, false);
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a57 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.ChromTraces));
                    if ((a57 != null)) {
                        int ia57 = ((int)(a57.Count));
                        for (int i = 0; (i < ia57); i = (i + 1)) {
                            this.Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a57[i])), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a59 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.AuxTraces));
                    if ((a59 != null)) {
                        int ia59 = ((int)(a59.Count));
                        for (int i = 0; (i < ia59); i = (i + 1)) {
                            this.Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a59[i])), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> aa59 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.MonitorTraces));
                    if ((aa59 != null)) {
                        int iaa59 = ((int)(aa59.Count));
                        for (int i = 0; (i < iaa59); i = (i + 1)) {
                            this.Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(aa59[i])), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> ab59 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)(o.ExpectedTraces));
                    if ((ab59 != null)) {
                        int iab59 = ((int)(ab59.Count));
                        for (int i = 0; (i < iab59); i = (i + 1)) {
                            this.Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)(ab59[i])), false, false);
                        }
                    }
                    this.WriteElementString(@"ModuleShortName", @"", ((string)(o.ModuleShortName)));
                    this.WriteElementStringRaw(@"MaxTimeTableEntries", @"", global::System.Xml.XmlConvert.ToString(((int)(o.MaxTimeTableEntries))));
                    this.WriteElementString(@"FirmwarePlatform", @"", this.Write10_FirmwarePlatformEnum(o.FirmwarePlatform));
                    // MinimumRequiredFirmwareRevision is plain text and is omitted when null. The
                    // reader matches this element through id66_Item, which InitIDs interns from
                    // this same name.
                    this.WriteElementString(@"MinimumRequiredFirmwareRevision", @"", ((string)(o.MinimumRequiredFirmwareRevision)));
                    this.WriteElementString(@"DeviceSeries", @"", this.Write11_DeviceSeriesEnum(o.DeviceSeries));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Left empty; every type here is written by a direct call to its own Write method.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Reads XML into an LCCapabilitiesBaseType tree. Every element reader takes
            /// isNullable, which lets it honour xsi:nil, and checkType, which makes it read
            /// xsi:type and then accept its own type name, switch to a subtype reader, or throw.
            /// Names are compared by object reference against fields interned by InitIDs. This
            /// works because the XmlReader hands out names from that same name table.
            /// </summary>
            public class XmlSerializationReaderLCCapabilitiesBaseType : global::System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// Each idN field holds one interned element, attribute or type name, set once in
                /// InitIDs. The number and suffix only tell the fields apart; the text that counts
                /// is what InitIDs adds to the name table. An XML name must therefore be changed
                /// there to take effect.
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
                /// The namespace that every element and attribute comparison in this reader
                /// expects. InitIDs sets it from the same namespace text the writer passes as ns
                /// throughout.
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
                /// Holds the interned MinimumRequiredFirmwareRevision name, as InitIDs shows.
                /// Read12 and Read18 match that element against it.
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
                /// Root entry point called by Deserialize. It expects the first content node to be
                /// an element named LCCapabilitiesBaseType in the id2_Item namespace. It reads that
                /// element with nil and xsi:type support and returns it as object. It returns null
                /// when the root is nil or when no element is found.
                /// </summary>
                public object Read26_LCCapabilitiesBaseType() {
                    object o = null;
                    // MoveToContent skips the XML declaration, comments, processing instructions
                    // and whitespace, so the name test below sees the root element.
                    this.Reader.MoveToContent();
                    if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                        // Both name and namespace must match by reference. A root with another
                        // name, or with the same name under a declared namespace such as
                        // xmlns="urn:x", does not match and leads to an exception instead of being
                        // skipped.
                        if (((object)(this.Reader.LocalName) == (object)(this.id1_LCCapabilitiesBaseType)) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                            o = this.Read25_LCCapabilitiesBaseType(true, true);
                        }
                        else {
                            // Throwing here means a document with an unexpected root fails at
                            // once, before any object is created or any member is read.
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        // When no element is present, for example when the input holds only a
                        // comment, UnknownNode reports the node against the expected root name and
                        // o stays null.
                        this.UnknownNode(null, @":LCCapabilitiesBaseType");
                    }
                    return ((object)(o));
                }
                
                /// <summary>
                /// Reads one LCCapabilitiesBaseType element: its schemaVersion attribute, then
                /// DeviceCapability, DeviceUnits and EMFEvents children in any order. With
                /// isNullable true, an xsi:nil element yields null. With checkType true, an
                /// xsi:type naming any other type throws, because this type has no subtypes to
                /// dispatch to.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType Read25_LCCapabilitiesBaseType(bool isNullable, bool checkType) {
                    // xsi:type is read first, while the reader is still on the start tag, because
                    // the attribute loop and ReadStartElement below move past it.
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    // ReadNull detects xsi:nil and, when it finds it, consumes the element, so the
                    // null return below leaves the reader after the nil element.
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    // A missing xsi:type is accepted as this type; only a present but different
                    // name is rejected.
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((object)(xsiType.Name) != (object)(this.id1_LCCapabilitiesBaseType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))  {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    // The type check runs before the nil check, so an element that is nil and also
                    // carries a wrong xsi:type still throws instead of returning null.
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o;
                    // The object is created before any content is read, so every member the XML
                    // does not mention keeps whatever its constructor set.
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType();
                    // Both list properties are made non-null before reading. The result therefore
                    // always has lists, empty when the XML has no matching children.
                    if (((o.DeviceCapability == null) 
                                && (true == true))) {
                        o.DeviceCapability = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> a4_DeviceCapability = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>)(o.DeviceCapability));
                    if (((o.EMFEvents == null) 
                                && (true == true))) {
                        o.EMFEvents = new global::System.Collections.Generic.List<int>();
                    }
                    global::System.Collections.Generic.List<int> a6_EMFEvents = ((global::System.Collections.Generic.List<int>)(o.EMFEvents));
                    // One flag per member position, guarding single-valued members against a
                    // second occurrence. Index 1 is DeviceUnits and index 2 is schemaVersion.
                    // Positions 0 and 3 belong to the repeating DeviceCapability and EMFEvents
                    // lists, which are never guarded.
                    bool[] paramsRead = new bool[4];
                    // Walks every attribute on the start tag. schemaVersion is taken once,
                    // namespace declarations are ignored, and anything else goes to UnknownNode
                    // together with the expected attribute name for reporting.
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((false == paramsRead[2]) 
                                    && ((object)(this.Reader.LocalName) == (object)(this.id3_schemaVersion)) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))  {
                            // The attribute text is stored as is, without parsing, so any version
                            // text round-trips unchanged.
                            o.schemaVersion = this.Reader.Value;
                            paramsRead[2] = true;
                        }
                        else if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)), @":schemaVersion");
                        }
                    }
                    // Returns from the last attribute to the element itself. IsEmptyElement and
                    // ReadStartElement only work when the reader is positioned on the element
                    // node.
                    this.Reader.MoveToElement();
                    // A self-closing element such as <LCCapabilitiesBaseType schemaVersion="2"/>
                    // has no children. Skip consumes it, and the object comes back with only
                    // schemaVersion set, both lists empty and DeviceUnits as constructed.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    // Steps into the content and then on to the first child that matters, skipping
                    // whitespace and comments.
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    // These two counters feed CheckReaderCount at the bottom of the loop, the base
                    // class's check that each pass keeps moving the reader forward.
                    int whileIterations6 = 0;
                    int readerCount6 = base.ReaderCount;
                    // Loops until the closing tag of this element or the end of input. Each branch
                    // must consume the node it handles, or the loop would meet the same node
                    // again.
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            // Every DeviceCapability element is added, wherever it appears. Read9
                            // is called with checkType true, so an xsi:type on the element selects
                            // the matching subtype reader.
                            if (((object)(this.Reader.LocalName) == (object)(this.id4_DeviceCapability)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a4_DeviceCapability == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a4_DeviceCapability.Add(this.Read9_DeviceCapabilityBaseType(false, true));
                                }
                            }
                            else if (((false == paramsRead[1]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id5_DeviceUnits)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // DeviceUnits is taken only the first time. A second DeviceUnits
                                // element fails the paramsRead[1] test and falls through to
                                // UnknownNode instead of replacing the first.
                                o.DeviceUnits = this.Read23_DeviceUnitsType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id6_EMFEvents)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                // ReadElementString requires text-only content. XmlConvert.ToInt32
                                // then throws FormatException for text such as abc or for an empty
                                // element, and OverflowException beyond the int range. Surrounding
                                // whitespace is tolerated, so <EMFEvents> 5 </EMFEvents> adds 5.
                                a6_EMFEvents.Add(global::System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString()));
                            }
                            else {
                                // Unrecognised elements, including repeats of single-valued
                                // members, are handed to UnknownNode with the list of expected
                                // names so the base class can report them. The list text is only
                                // informational.
                                this.UnknownNode(((object)(o)), @":DeviceCapability, :DeviceUnits, :EMFEvents");
                            }
                        }
                        else {
                            // Non-element content left after MoveToContent, such as stray text
                            // between children, also goes to UnknownNode.
                            this.UnknownNode(((object)(o)), @":DeviceCapability, :DeviceUnits, :EMFEvents");
                        }
                        this.Reader.MoveToContent();
                        // Updates the loop counters; the base class uses them to detect a pass
                        // that did not advance the reader.
                        base.CheckReaderCount(ref whileIterations6, ref readerCount6);
                    }
                    // Consumes the closing tag, so the caller's reader sits after this element,
                    // which the parent loop relies on.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads DeviceUnitsType: at most one DefaultUnits and any number of ModuleUnits,
                /// in any order. It accepts no attributes other than namespace declarations.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType Read23_DeviceUnitsType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((object)(xsiType.Name) != (object)(this.id7_DeviceUnitsType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))  {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType();
                    if (((o.ModuleUnits == null) 
                                && (true == true))) {
                        o.ModuleUnits = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> a9_ModuleUnits = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>)(o.ModuleUnits));
                    // Index 0 guards DefaultUnits. Index 1 is the ModuleUnits position, a list,
                    // and stays unused.
                    bool[] paramsRead = new bool[2];
                    // Every attribute that is not a namespace declaration goes to UnknownNode.
                    // Nothing is stored from attributes, because this type has none in the writer
                    // either.
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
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
                    int whileIterations9 = 0;
                    int readerCount9 = base.ReaderCount;
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            // DefaultUnits is read through Read21 with checkType true, so an
                            // xsi:type naming anything other than UnitDictionaryType throws.
                            if (((false == paramsRead[0]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id8_DefaultUnits)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.DefaultUnits = this.Read21_UnitDictionaryType(false, true);
                                paramsRead[0] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id9_ModuleUnits)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a9_ModuleUnits == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    // Each ModuleUnits element is appended to the list in document
                                    // order, so list indexes match element order.
                                    a9_ModuleUnits.Add(this.Read22_DeviceUnitsTypeModuleUnits(false, true));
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
                        base.CheckReaderCount(ref whileIterations9, ref readerCount9);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one DeviceUnitsTypeModuleUnits entry: UnitDefinition elements appended to
                /// its list, and a single ModuleType string. Its body matches Read21 member for
                /// member, which reflects the identical content that Write22 and Write21 produce.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits Read22_DeviceUnitsTypeModuleUnits(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((object)(xsiType.Name) != (object)(this.id2_Item)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))  {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits();
                    if (((o.UnitDefinition == null) 
                                && (true == true))) {
                        o.UnitDefinition = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a10_UnitDefinition = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)(o.UnitDefinition));
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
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
                    int whileIterations10 = 0;
                    int readerCount10 = base.ReaderCount;
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            if (((object)(this.Reader.LocalName) == (object)(this.id10_UnitDefinition)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a10_UnitDefinition == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    // Each UnitDefinition is read with a type check, so an
                                    // xsi:type other than UnitDefinitionType throws.
                                    a10_UnitDefinition.Add(this.Read20_UnitDefinitionType(false, true));
                                }
                            }
                            else if (((false == paramsRead[1]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id11_ModuleType)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // An empty <ModuleType/> element yields an empty string, not null.
                                // Only an absent element leaves ModuleType unset.
                                o.ModuleType = this.Reader.ReadElementString();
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
                        base.CheckReaderCount(ref whileIterations10, ref readerCount10);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a UnitDefinitionType: single Type, PropertyName and BaseUnit members plus
                /// a repeating ConversionUnits list, in any order.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType Read20_UnitDefinitionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((object)(xsiType.Name) != (object)(this.id12_UnitDefinitionType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))  {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType();
                    if (((o.ConversionUnits == null) 
                                && (true == true))) {
                        o.ConversionUnits = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> a16_ConversionUnits = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>)(o.ConversionUnits));
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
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
                    int whileIterations16 = 0;
                    int readerCount16 = base.ReaderCount;
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            // paramsRead indices 0 to 2 guard Type, PropertyName and BaseUnit.
                            // Index 3 is ConversionUnits, which may repeat.
                            if (((false == paramsRead[0]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id13_Type)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Type = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((false == paramsRead[1]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id14_PropertyName)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.PropertyName = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (((false == paramsRead[2]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id15_BaseUnit)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // BaseUnit and each ConversionUnits entry are parsed by the same
                                // Read19 method; only the element name decides which member
                                // receives the result.
                                o.BaseUnit = this.Read19_UnitDescriptionType(false, true);
                                paramsRead[2] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id16_ConversionUnits)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a16_ConversionUnits == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a16_ConversionUnits.Add(this.Read19_UnitDescriptionType(false, true));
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
                        base.CheckReaderCount(ref whileIterations16, ref readerCount16);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a UnitDescriptionType: the Unit enum and three format strings, each
                /// accepted once. A missing Unit element leaves Unit at the value the constructor
                /// gave it.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType Read19_UnitDescriptionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((object)(xsiType.Name) != (object)(this.id17_UnitDescriptionType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))  {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType();
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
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
                    int whileIterations17 = 0;
                    int readerCount17 = base.ReaderCount;
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            if (((false == paramsRead[0]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id18_Unit)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // The element text is converted by Read3_UnitEnum. Any spelling
                                // without a case, including a differently cased one such as
                                // time_s, throws and aborts the whole read.
                                o.Unit = this.Read3_UnitEnum(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((false == paramsRead[1]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id19_FormatString)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.FormatString = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (((false == paramsRead[2]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id20_MaskString)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.MaskString = this.Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (((false == paramsRead[3]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id21_FirmwareFormatString)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.FirmwareFormatString = this.Reader.ReadElementString();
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
                        base.CheckReaderCount(ref whileIterations17, ref readerCount17);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write3_UnitEnum over the same 43 texts. The switch compares strings
                /// exactly, so matching is case-sensitive and whitespace-sensitive: Time_s
                /// succeeds, while time_s or Time_s with a trailing space does not.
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
                        // Unmatched text throws CreateUnknownConstantException, carrying the text
                        // and the enum type. There is no fallback to Undefined.
                        throw this.CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum));
                    }
                }
                
                /// <summary>
                /// Reads UnitDictionaryType, the content of DefaultUnits: UnitDefinition entries
                /// appended in document order, and a single ModuleType. It matches the same
                /// interned names as Read22, because both types use the same element names.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType Read21_UnitDictionaryType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((object)(xsiType.Name) != (object)(this.id22_UnitDictionaryType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))  {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType();
                    if (((o.UnitDefinition == null) 
                                && (true == true))) {
                        o.UnitDefinition = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a23_UnitDefinition = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)(o.UnitDefinition));
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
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
                    int whileIterations23 = 0;
                    int readerCount23 = base.ReaderCount;
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            if (((object)(this.Reader.LocalName) == (object)(this.id10_UnitDefinition)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a23_UnitDefinition == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a23_UnitDefinition.Add(this.Read20_UnitDefinitionType(false, true));
                                }
                            }
                            else if (((false == paramsRead[1]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id11_ModuleType)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ModuleType = this.Reader.ReadElementString();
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
                        base.CheckReaderCount(ref whileIterations23, ref readerCount23);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one device capability; this is the reader's polymorphic point. With
                /// checkType true it inspects xsi:type. No attribute, or DeviceCapabilityBaseType,
                /// reads the base shape here. LCDeviceCapabilityBaseType goes to Read12,
                /// UIDDeviceCapabilityType goes to Read18, and any other name throws.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType Read9_DeviceCapabilityBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((object)(xsiType.Name) != (object)(this.id23_DeviceCapabilityBaseType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))  {
                            // The subtype readers are called with checkType false because xsi:type
                            // has already been examined here. They then read the element's
                            // attributes and content as their own.
                            if (((object)(xsiType.Name) == (object)(this.id24_LCDeviceCapabilityBaseType)) 
                                        && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))  {
                                // The subtype object is returned through the base type. It enters
                                // the DeviceCapability list with its full runtime type, which
                                // Write9 detects again on the next write.
                                return this.Read12_LCDeviceCapabilityBaseType(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id25_UIDDeviceCapabilityType)) 
                                        && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))  {
                                return this.Read18_UIDDeviceCapabilityType(isNullable, false);
                            }
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    // isNull can be true only when the caller passed isNullable true.
                    // DeviceCapability items are read with isNullable false, so an xsi:nil on them
                    // is not treated as null here.
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType();
                    if (((o.ChromTraces == null) 
                                && (true == true))) {
                        o.ChromTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a27_ChromTraces = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.ChromTraces));
                    if (((o.AuxTraces == null) 
                                && (true == true))) {
                        o.AuxTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a28_AuxTraces = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.AuxTraces));
                    if (((o.MonitorTraces == null) 
                                && (true == true))) {
                        o.MonitorTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a29_MonitorTraces = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.MonitorTraces));
                    if (((o.ExpectedTraces == null) 
                                && (true == true))) {
                        o.ExpectedTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a30_ExpectedTraces = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)(o.ExpectedTraces));
                    // Eight positions in member order: 0 ModuleType, 1 XMLResources, 2 to 5 the
                    // four trace lists (never guarded), 6 ModuleShortName and 7
                    // MaxTimeTableEntries.
                    bool[] paramsRead = new bool[8];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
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
                    int whileIterations27 = 0;
                    int readerCount27 = base.ReaderCount;
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            // The branch order only affects which test runs first. The names are
                            // distinct, so any child order in the XML gives the same object.
                            if (((false == paramsRead[0]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id11_ModuleType)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ModuleType = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((false == paramsRead[1]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id26_XMLResources)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.XMLResources = this.Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id27_ChromTraces)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a27_ChromTraces == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    // The three trace lists share Read6, so each entry may come
                                    // back as SignalProperties or SpectrumProperties according to
                                    // its xsi:type.
                                    a27_ChromTraces.Add(this.Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id28_AuxTraces)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a28_AuxTraces == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a28_AuxTraces.Add(this.Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id29_MonitorTraces)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a29_MonitorTraces == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a29_MonitorTraces.Add(this.Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id30_ExpectedTraces)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a30_ExpectedTraces == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a30_ExpectedTraces.Add(this.Read8_ExpectedTracesProperties(false, true));
                                }
                            }
                            else if (((false == paramsRead[6]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id31_ModuleShortName)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ModuleShortName = this.Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (((false == paramsRead[7]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id32_MaxTimeTableEntries)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // An absent MaxTimeTableEntries element leaves the constructor
                                // value. An empty element throws FormatException from ToInt32.
                                o.MaxTimeTableEntries = global::System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries");
                        }
                        this.Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations27, ref readerCount27);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads an ExpectedTracesProperties item: seven single-valued members guarded by
                /// paramsRead indices 0 to 6, in the order the writer emits them. Unlike Read6 it
                /// has no subtype dispatch, so any xsi:type other than ExpectedTracesProperties
                /// throws.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties Read8_ExpectedTracesProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((object)(xsiType.Name) != (object)(this.id33_ExpectedTracesProperties)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))  {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties();
                    bool[] paramsRead = new bool[7];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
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
                    int whileIterations30 = 0;
                    int readerCount30 = base.ReaderCount;
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            if (((false == paramsRead[0]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id34_TTEntryType)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.TTEntryType = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((false == paramsRead[1]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id35_TTEntryProperty)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.TTEntryProperty = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (((false == paramsRead[2]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id36_MethodProperty_Home)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.MethodProperty_Home = this.Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (((false == paramsRead[3]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id37_TraceRampType)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // The TraceRampType text is converted by Read7_Item and must be
                                // exactly RampUp or StepUp.
                                o.TraceRampType = this.Read7_Item(this.Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (((false == paramsRead[4]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id38_TraceName)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.TraceName = this.Reader.ReadElementString();
                                paramsRead[4] = true;
                            }
                            else if (((false == paramsRead[5]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id39_YAxisUnit)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.YAxisUnit = this.Read3_UnitEnum(this.Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (((false == paramsRead[6]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id40_YAxisMultiplier)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.YAxisMultiplier = global::System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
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
                        base.CheckReaderCount(ref whileIterations30, ref readerCount30);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write7_Item: RampUp and StepUp map to their members, and any other
                /// text throws CreateUnknownConstantException.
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
                /// Reads a SignalProperties trace for ChromTraces, AuxTraces or MonitorTraces. An
                /// xsi:type of SpectrumProperties switches to Read5, so lists typed as
                /// SignalProperties can hold spectra. Any other foreign type name throws.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties Read6_SignalProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((object)(xsiType.Name) != (object)(this.id41_SignalProperties)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))  {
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
                    // Nine positions: 0 RawdataChannel, 1 TraceType, 2 DetectorName, 3 TraceName,
                    // 4 YAxisUnit, 5 YAxisMultiplier, 6 CollectTrace, 7 SampleInterval and 8
                    // SignalIndex.
                    bool[] paramsRead = new bool[9];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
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
                    int whileIterations33 = 0;
                    int readerCount33 = base.ReaderCount;
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            if (((false == paramsRead[0]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id43_RawdataChannel)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.RawdataChannel = global::System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((false == paramsRead[1]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id44_TraceType)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // Setting the Specified flag is what marks the value as present.
                                // The writer consults the flag, not the value, so a TraceType of 0
                                // read here is written back out because its flag is now true.
                                o.TraceTypeSpecified = true;
                                o.TraceType = global::System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((false == paramsRead[2]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id45_DetectorName)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.DetectorName = this.Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (((false == paramsRead[3]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id38_TraceName)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.TraceName = this.Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (((false == paramsRead[4]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id39_YAxisUnit)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.YAxisUnit = this.Read3_UnitEnum(this.Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (((false == paramsRead[5]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id40_YAxisMultiplier)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.YAxisMultiplier = global::System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (((false == paramsRead[6]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id46_CollectTrace)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.CollectTraceSpecified = true;
                                // XmlConvert.ToBoolean accepts true, false, 1 and 0, so
                                // <CollectTrace>1</CollectTrace> reads as true and is written back
                                // as true.
                                o.CollectTrace = global::System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (((false == paramsRead[7]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id47_SampleInterval)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.SampleIntervalSpecified = true;
                                o.SampleInterval = global::System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (((false == paramsRead[8]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id48_SignalIndex)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.SignalIndexSpecified = true;
                                o.SignalIndex = global::System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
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
                        base.CheckReaderCount(ref whileIterations33, ref readerCount33);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads SpectrumProperties: the nine SignalProperties members at paramsRead 0 to
                /// 8, then XAxisUnit, XAxisMultiplier, X2AxisUnit, X2AxisMultiplier and
                /// SpectrumType at 9 to 13. Read6 enters it with checkType false once xsi:type has
                /// matched.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties Read5_SpectrumProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((object)(xsiType.Name) != (object)(this.id42_SpectrumProperties)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))  {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties();
                    bool[] paramsRead = new bool[14];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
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
                    int whileIterations36 = 0;
                    int readerCount36 = base.ReaderCount;
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            if (((false == paramsRead[0]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id43_RawdataChannel)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.RawdataChannel = global::System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((false == paramsRead[1]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id44_TraceType)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.TraceTypeSpecified = true;
                                o.TraceType = global::System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((false == paramsRead[2]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id45_DetectorName)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.DetectorName = this.Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (((false == paramsRead[3]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id38_TraceName)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.TraceName = this.Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (((false == paramsRead[4]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id39_YAxisUnit)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.YAxisUnit = this.Read3_UnitEnum(this.Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (((false == paramsRead[5]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id40_YAxisMultiplier)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.YAxisMultiplier = global::System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (((false == paramsRead[6]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id46_CollectTrace)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.CollectTraceSpecified = true;
                                o.CollectTrace = global::System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (((false == paramsRead[7]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id47_SampleInterval)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.SampleIntervalSpecified = true;
                                o.SampleInterval = global::System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (((false == paramsRead[8]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id48_SignalIndex)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.SignalIndexSpecified = true;
                                o.SignalIndex = global::System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (((false == paramsRead[9]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id49_XAxisUnit)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.XAxisUnit = this.Read3_UnitEnum(this.Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (((false == paramsRead[10]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id50_XAxisMultiplier)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.XAxisMultiplier = global::System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (((false == paramsRead[11]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id51_X2AxisUnit)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // X2AxisUnit and X2AxisMultiplier set their Specified flags,
                                // matching the optional writes in Write5. XAxisUnit and
                                // XAxisMultiplier above have no flags because they are always
                                // written.
                                o.X2AxisUnitSpecified = true;
                                o.X2AxisUnit = this.Read3_UnitEnum(this.Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (((false == paramsRead[12]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id52_X2AxisMultiplier)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.X2AxisMultiplierSpecified = true;
                                o.X2AxisMultiplier = global::System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if (((false == paramsRead[13]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id53_SpectrumType)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // The SpectrumType text must be 2DSpectrum or 3DSpectrum;
                                // Read4_SpectrumTypeEnum maps it to the members with the Item
                                // prefix.
                                o.SpectrumTypeSpecified = true;
                                o.SpectrumType = this.Read4_SpectrumTypeEnum(this.Reader.ReadElementString());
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
                        base.CheckReaderCount(ref whileIterations36, ref readerCount36);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write4_SpectrumTypeEnum. Example: 2DSpectrum returns Item2DSpectrum,
                /// while the member name Item2DSpectrum itself is not accepted as text and throws.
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
                /// Reads XMLResourcesType: ten optional strings, each accepted once, in any order.
                /// Missing elements leave the matching property as constructed, and empty elements
                /// become empty strings.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType Read2_XMLResourcesType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((object)(xsiType.Name) != (object)(this.id54_XMLResourcesType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))  {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType();
                    // Positions 0 to 9 follow the writer order, from MethodDefault to
                    // MethodDriverItems.
                    bool[] paramsRead = new bool[10];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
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
                    int whileIterations38 = 0;
                    int readerCount38 = base.ReaderCount;
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            if (((false == paramsRead[0]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id55_MethodDefault)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.MethodDefault = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((false == paramsRead[1]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id56_MethodLower)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.MethodLower = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (((false == paramsRead[2]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id57_MethodUpper)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.MethodUpper = this.Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (((false == paramsRead[3]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id58_ConfigDefault)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ConfigDefault = this.Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (((false == paramsRead[4]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id59_StatusDefault)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.StatusDefault = this.Reader.ReadElementString();
                                paramsRead[4] = true;
                            }
                            else if (((false == paramsRead[5]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id60_ConfigDriverItems)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ConfigDriverItems = this.Reader.ReadElementString();
                                paramsRead[5] = true;
                            }
                            else if (((false == paramsRead[6]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id61_DeviceCapabilityDriverItems)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.DeviceCapabilityDriverItems = this.Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (((false == paramsRead[7]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id62_StatusDriverItems)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.StatusDriverItems = this.Reader.ReadElementString();
                                paramsRead[7] = true;
                            }
                            else if (((false == paramsRead[8]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id63_DiagDriverItems)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.DiagDriverItems = this.Reader.ReadElementString();
                                paramsRead[8] = true;
                            }
                            else if (((false == paramsRead[9]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id64_MethodDriverItems)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.MethodDriverItems = this.Reader.ReadElementString();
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
                        base.CheckReaderCount(ref whileIterations38, ref readerCount38);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads UIDDeviceCapabilityType, reached from Read9 or Read12 once xsi:type has
                /// named it. It handles the base capability members, the LCDeviceCapabilityBaseType
                /// members and its own SupportedUIDCapabilities, PossibleAnalogOutSources and
                /// SupportedERIModes, all in any order.
                /// </summary>
                private global::Agilent.LCDrivers.UID.Serializer.UIDDeviceCapabilityType Read18_UIDDeviceCapabilityType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((object)(xsiType.Name) != (object)(this.id25_UIDDeviceCapabilityType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))  {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.UID.Serializer.UIDDeviceCapabilityType o;
                    o = new global::Agilent.LCDrivers.UID.Serializer.UIDDeviceCapabilityType();
                    // All six list properties are made non-null up front. A capability read from
                    // XML therefore has empty rather than null trace, source and mode lists when
                    // no such elements appear.
                    if (((o.ChromTraces == null) 
                                && (true == true))) {
                        o.ChromTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a27_ChromTraces = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.ChromTraces));
                    if (((o.AuxTraces == null) 
                                && (true == true))) {
                        o.AuxTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a28_AuxTraces = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.AuxTraces));
                    if (((o.MonitorTraces == null) 
                                && (true == true))) {
                        o.MonitorTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a29_MonitorTraces = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.MonitorTraces));
                    if (((o.ExpectedTraces == null) 
                                && (true == true))) {
                        o.ExpectedTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a30_ExpectedTraces = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)(o.ExpectedTraces));
                    if (((o.PossibleAnalogOutSources == null) 
                                && (true == true))) {
                        o.PossibleAnalogOutSources = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.UID.Serializer.PossibleAnalogOutSourceType>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.UID.Serializer.PossibleAnalogOutSourceType> a69_PossibleAnalogOutSources = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.UID.Serializer.PossibleAnalogOutSourceType>)(o.PossibleAnalogOutSources));
                    if (((o.SupportedERIModes == null) 
                                && (true == true))) {
                        o.SupportedERIModes = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.UID.Serializer.SupportedERIModeType>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.UID.Serializer.SupportedERIModeType> a70_SupportedERIModes = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.UID.Serializer.SupportedERIModeType>)(o.SupportedERIModes));
                    // Fourteen positions in member order. Positions 2 to 5, 12 and 13 are lists
                    // and stay unused; the rest guard single values, such as FirmwarePlatform at 8
                    // and SupportedUIDCapabilities at 11.
                    bool[] paramsRead = new bool[14];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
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
                    int whileIterations44 = 0;
                    int readerCount44 = base.ReaderCount;
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            if (((false == paramsRead[0]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id11_ModuleType)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ModuleType = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((false == paramsRead[1]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id26_XMLResources)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.XMLResources = this.Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id27_ChromTraces)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a27_ChromTraces == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a27_ChromTraces.Add(this.Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id28_AuxTraces)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a28_AuxTraces == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a28_AuxTraces.Add(this.Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id29_MonitorTraces)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a29_MonitorTraces == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a29_MonitorTraces.Add(this.Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id30_ExpectedTraces)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a30_ExpectedTraces == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a30_ExpectedTraces.Add(this.Read8_ExpectedTracesProperties(false, true));
                                }
                            }
                            else if (((false == paramsRead[6]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id31_ModuleShortName)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ModuleShortName = this.Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (((false == paramsRead[7]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id32_MaxTimeTableEntries)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.MaxTimeTableEntries = global::System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (((false == paramsRead[8]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id65_FirmwarePlatform)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // Enum members are parsed from text through Read10 and Read11. An
                                // unknown platform or series name aborts the read.
                                o.FirmwarePlatform = this.Read10_FirmwarePlatformEnum(this.Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (((false == paramsRead[9]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id66_Item)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // The element is matched through id66_Item, the interned
                                // MinimumRequiredFirmwareRevision name.
                                o.MinimumRequiredFirmwareRevision = this.Reader.ReadElementString();
                                paramsRead[9] = true;
                            }
                            else if (((false == paramsRead[10]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id67_DeviceSeries)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.DeviceSeries = this.Read11_DeviceSeriesEnum(this.Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (((false == paramsRead[11]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id68_SupportedUIDCapabilities)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // SupportedUIDCapabilities is taken once, through Read14 with a
                                // type check.
                                o.SupportedUIDCapabilities = this.Read14_SupportedUIDCapabilitiesType(false, true);
                                paramsRead[11] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id69_PossibleAnalogOutSources)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a69_PossibleAnalogOutSources == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    // Each PossibleAnalogOutSources element becomes one item, read
                                    // by Read15 with its own type check.
                                    a69_PossibleAnalogOutSources.Add(this.Read15_PossibleAnalogOutSourceType(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id70_SupportedERIModes)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a70_SupportedERIModes == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a70_SupportedERIModes.Add(this.Read17_SupportedERIModeType(false, true));
                                }
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries, :SupportedUIDCapabilities, :PossibleAnalogOutSources, :SupportedERIModes");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries, :SupportedUIDCapabilities, :PossibleAnalogOutSources, :SupportedERIModes");
                        }
                        this.Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations44, ref readerCount44);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a SupportedERIModeType: an ERIMode enum text and an ERIModeFwString
                /// string, each once.
                /// </summary>
                private global::Agilent.LCDrivers.UID.Serializer.SupportedERIModeType Read17_SupportedERIModeType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((object)(xsiType.Name) != (object)(this.id71_SupportedERIModeType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))  {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.UID.Serializer.SupportedERIModeType o;
                    o = new global::Agilent.LCDrivers.UID.Serializer.SupportedERIModeType();
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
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
                    int whileIterations45 = 0;
                    int readerCount45 = base.ReaderCount;
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            if (((false == paramsRead[0]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id72_ERIMode)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ERIMode = this.Read16_ERIModeEnum(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((false == paramsRead[1]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id73_ERIModeFwString)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ERIModeFwString = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":ERIMode, :ERIModeFwString");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":ERIMode, :ERIModeFwString");
                        }
                        this.Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations45, ref readerCount45);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write16_ERIModeEnum for Any, GPIO and Remote. Case matters, so gpio
                /// throws.
                /// </summary>
                private global::Agilent.LCDrivers.UID.Serializer.ERIModeEnum Read16_ERIModeEnum(string s) {
                    switch (s) {
                        case @"Any":
                        return global::Agilent.LCDrivers.UID.Serializer.ERIModeEnum.Any;
                        case @"GPIO":
                        return global::Agilent.LCDrivers.UID.Serializer.ERIModeEnum.GPIO;
                        case @"Remote":
                        return global::Agilent.LCDrivers.UID.Serializer.ERIModeEnum.Remote;
                        default:
                        throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.UID.Serializer.ERIModeEnum));
                    }
                }
                
                /// <summary>
                /// Reads a PossibleAnalogOutSourceType: ModuleType, SignalNumber, two resource id
                /// strings and three doubles at paramsRead 0 to 6.
                /// </summary>
                private global::Agilent.LCDrivers.UID.Serializer.PossibleAnalogOutSourceType Read15_PossibleAnalogOutSourceType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((object)(xsiType.Name) != (object)(this.id74_PossibleAnalogOutSourceType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))  {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.UID.Serializer.PossibleAnalogOutSourceType o;
                    o = new global::Agilent.LCDrivers.UID.Serializer.PossibleAnalogOutSourceType();
                    bool[] paramsRead = new bool[7];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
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
                    int whileIterations46 = 0;
                    int readerCount46 = base.ReaderCount;
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            if (((false == paramsRead[0]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id11_ModuleType)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ModuleType = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((false == paramsRead[1]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id75_SignalNumber)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.SignalNumber = global::System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((false == paramsRead[2]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id76_SignalNameResourceID)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.SignalNameResourceID = this.Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (((false == paramsRead[3]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id77_UnitResourceID)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.UnitResourceID = this.Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (((false == paramsRead[4]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id78_LowerLimit)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // The limits are parsed independently; the reader stores a
                                // LowerLimit greater than UpperLimit as given.
                                o.LowerLimit = global::System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (((false == paramsRead[5]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id79_UpperLimit)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.UpperLimit = global::System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (((false == paramsRead[6]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id80_Step)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Step = global::System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":ModuleType, :SignalNumber, :SignalNameResourceID, :UnitResourceID, :LowerLimit, :UpperLimit, :Step");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":ModuleType, :SignalNumber, :SignalNameResourceID, :UnitResourceID, :LowerLimit, :UpperLimit, :Step");
                        }
                        this.Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations46, ref readerCount46);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads SupportedUIDCapabilitiesType, which knows a single child,
                /// AnalogOutSourceLimits. Any other child goes to UnknownNode.
                /// </summary>
                private global::Agilent.LCDrivers.UID.Serializer.SupportedUIDCapabilitiesType Read14_SupportedUIDCapabilitiesType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((object)(xsiType.Name) != (object)(this.id81_SupportedUIDCapabilitiesType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))  {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.UID.Serializer.SupportedUIDCapabilitiesType o;
                    o = new global::Agilent.LCDrivers.UID.Serializer.SupportedUIDCapabilitiesType();
                    bool[] paramsRead = new bool[1];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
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
                    int whileIterations47 = 0;
                    int readerCount47 = base.ReaderCount;
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            if (((false == paramsRead[0]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id82_AnalogOutSourceLimits)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.AnalogOutSourceLimits = this.Read13_AnalogOutSourceLimitsType(false, true);
                                paramsRead[0] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":AnalogOutSourceLimits");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":AnalogOutSourceLimits");
                        }
                        this.Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations47, ref readerCount47);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads AnalogOutSourceLimitsType: LowerLimit, UpperLimit and Step as doubles at
                /// paramsRead 0 to 2, using the same interned names as Read15.
                /// </summary>
                private global::Agilent.LCDrivers.UID.Serializer.AnalogOutSourceLimitsType Read13_AnalogOutSourceLimitsType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((object)(xsiType.Name) != (object)(this.id83_AnalogOutSourceLimitsType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))  {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.UID.Serializer.AnalogOutSourceLimitsType o;
                    o = new global::Agilent.LCDrivers.UID.Serializer.AnalogOutSourceLimitsType();
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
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
                    int whileIterations48 = 0;
                    int readerCount48 = base.ReaderCount;
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            if (((false == paramsRead[0]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id78_LowerLimit)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.LowerLimit = global::System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((false == paramsRead[1]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id79_UpperLimit)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.UpperLimit = global::System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((false == paramsRead[2]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id80_Step)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Step = global::System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":LowerLimit, :UpperLimit, :Step");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":LowerLimit, :UpperLimit, :Step");
                        }
                        this.Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations48, ref readerCount48);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write11_DeviceSeriesEnum for its two texts; any other text throws.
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
                /// Inverse of Write10_FirmwarePlatformEnum for its three texts. Unknown is an
                /// accepted text, while an absent element leaves the constructor value.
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
                /// Reads LCDeviceCapabilityBaseType: the base capability members plus
                /// FirmwarePlatform, MinimumRequiredFirmwareRevision and DeviceSeries. When
                /// checkType is true and xsi:type names UIDDeviceCapabilityType, it defers to
                /// Read18. Read9 calls it with checkType false, so that dispatch runs only for a
                /// caller that passes true.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType Read12_LCDeviceCapabilityBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((object)(xsiType.Name) != (object)(this.id24_LCDeviceCapabilityBaseType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))  {
                            if (((object)(xsiType.Name) == (object)(this.id25_UIDDeviceCapabilityType)) 
                                        && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))  {
                                return this.Read18_UIDDeviceCapabilityType(isNullable, false);
                            }
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType();
                    if (((o.ChromTraces == null) 
                                && (true == true))) {
                        o.ChromTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a27_ChromTraces = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.ChromTraces));
                    if (((o.AuxTraces == null) 
                                && (true == true))) {
                        o.AuxTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a28_AuxTraces = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.AuxTraces));
                    if (((o.MonitorTraces == null) 
                                && (true == true))) {
                        o.MonitorTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a29_MonitorTraces = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.MonitorTraces));
                    if (((o.ExpectedTraces == null) 
                                && (true == true))) {
                        o.ExpectedTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a30_ExpectedTraces = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)(o.ExpectedTraces));
                    // Eleven positions: the first eight laid out as in Read9, then 8
                    // FirmwarePlatform, 9 MinimumRequiredFirmwareRevision and 10 DeviceSeries.
                    bool[] paramsRead = new bool[11];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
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
                    int whileIterations56 = 0;
                    int readerCount56 = base.ReaderCount;
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            if (((false == paramsRead[0]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id11_ModuleType)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ModuleType = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((false == paramsRead[1]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id26_XMLResources)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.XMLResources = this.Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id27_ChromTraces)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a27_ChromTraces == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a27_ChromTraces.Add(this.Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id28_AuxTraces)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a28_AuxTraces == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a28_AuxTraces.Add(this.Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id29_MonitorTraces)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a29_MonitorTraces == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a29_MonitorTraces.Add(this.Read6_SignalProperties(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id30_ExpectedTraces)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                                if ((a30_ExpectedTraces == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a30_ExpectedTraces.Add(this.Read8_ExpectedTracesProperties(false, true));
                                }
                            }
                            else if (((false == paramsRead[6]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id31_ModuleShortName)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ModuleShortName = this.Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (((false == paramsRead[7]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id32_MaxTimeTableEntries)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.MaxTimeTableEntries = global::System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (((false == paramsRead[8]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id65_FirmwarePlatform)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.FirmwarePlatform = this.Read10_FirmwarePlatformEnum(this.Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (((false == paramsRead[9]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id66_Item)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.MinimumRequiredFirmwareRevision = this.Reader.ReadElementString();
                                paramsRead[9] = true;
                            }
                            else if (((false == paramsRead[10]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id67_DeviceSeries)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.DeviceSeries = this.Read11_DeviceSeriesEnum(this.Reader.ReadElementString());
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
                        base.CheckReaderCount(ref whileIterations56, ref readerCount56);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Left empty; every type is read by a direct call to its own Read method.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Interns every element, attribute and type name into the reader's name table and
                /// keeps the returned instances. The reader returns names from that same table,
                /// which is what makes the reference comparisons valid. A name missing here would
                /// never match, and its element would go to UnknownNode.
                /// </summary>
                protected override void InitIDs() {
                    this.id29_MonitorTraces = this.Reader.NameTable.Add(@"MonitorTraces");
                    this.id67_DeviceSeries = this.Reader.NameTable.Add(@"DeviceSeries");
                    this.id8_DefaultUnits = this.Reader.NameTable.Add(@"DefaultUnits");
                    this.id42_SpectrumProperties = this.Reader.NameTable.Add(@"SpectrumProperties");
                    this.id56_MethodLower = this.Reader.NameTable.Add(@"MethodLower");
                    this.id10_UnitDefinition = this.Reader.NameTable.Add(@"UnitDefinition");
                    this.id69_PossibleAnalogOutSources = this.Reader.NameTable.Add(@"PossibleAnalogOutSources");
                    this.id72_ERIMode = this.Reader.NameTable.Add(@"ERIMode");
                    this.id35_TTEntryProperty = this.Reader.NameTable.Add(@"TTEntryProperty");
                    this.id21_FirmwareFormatString = this.Reader.NameTable.Add(@"FirmwareFormatString");
                    this.id44_TraceType = this.Reader.NameTable.Add(@"TraceType");
                    this.id22_UnitDictionaryType = this.Reader.NameTable.Add(@"UnitDictionaryType");
                    this.id81_SupportedUIDCapabilitiesType = this.Reader.NameTable.Add(@"SupportedUIDCapabilitiesType");
                    this.id53_SpectrumType = this.Reader.NameTable.Add(@"SpectrumType");
                    this.id77_UnitResourceID = this.Reader.NameTable.Add(@"UnitResourceID");
                    this.id37_TraceRampType = this.Reader.NameTable.Add(@"TraceRampType");
                    this.id45_DetectorName = this.Reader.NameTable.Add(@"DetectorName");
                    this.id13_Type = this.Reader.NameTable.Add(@"Type");
                    this.id65_FirmwarePlatform = this.Reader.NameTable.Add(@"FirmwarePlatform");
                    this.id78_LowerLimit = this.Reader.NameTable.Add(@"LowerLimit");
                    this.id17_UnitDescriptionType = this.Reader.NameTable.Add(@"UnitDescriptionType");
                    this.id11_ModuleType = this.Reader.NameTable.Add(@"ModuleType");
                    this.id25_UIDDeviceCapabilityType = this.Reader.NameTable.Add(@"UIDDeviceCapabilityType");
                    this.id38_TraceName = this.Reader.NameTable.Add(@"TraceName");
                    this.id62_StatusDriverItems = this.Reader.NameTable.Add(@"StatusDriverItems");
                    this.id70_SupportedERIModes = this.Reader.NameTable.Add(@"SupportedERIModes");
                    this.id76_SignalNameResourceID = this.Reader.NameTable.Add(@"SignalNameResourceID");
                    // The namespace value every element and attribute is compared against; it is
                    // the same text the writer passes as ns throughout.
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
                    this.id74_PossibleAnalogOutSourceType = this.Reader.NameTable.Add(@"PossibleAnalogOutSourceType");
                    this.id39_YAxisUnit = this.Reader.NameTable.Add(@"YAxisUnit");
                    this.id18_Unit = this.Reader.NameTable.Add(@"Unit");
                    this.id48_SignalIndex = this.Reader.NameTable.Add(@"SignalIndex");
                    this.id79_UpperLimit = this.Reader.NameTable.Add(@"UpperLimit");
                    this.id26_XMLResources = this.Reader.NameTable.Add(@"XMLResources");
                    this.id60_ConfigDriverItems = this.Reader.NameTable.Add(@"ConfigDriverItems");
                    this.id36_MethodProperty_Home = this.Reader.NameTable.Add(@"MethodProperty_Home");
                    this.id31_ModuleShortName = this.Reader.NameTable.Add(@"ModuleShortName");
                    this.id57_MethodUpper = this.Reader.NameTable.Add(@"MethodUpper");
                    this.id50_XAxisMultiplier = this.Reader.NameTable.Add(@"XAxisMultiplier");
                    this.id59_StatusDefault = this.Reader.NameTable.Add(@"StatusDefault");
                    this.id47_SampleInterval = this.Reader.NameTable.Add(@"SampleInterval");
                    this.id82_AnalogOutSourceLimits = this.Reader.NameTable.Add(@"AnalogOutSourceLimits");
                    this.id34_TTEntryType = this.Reader.NameTable.Add(@"TTEntryType");
                    this.id63_DiagDriverItems = this.Reader.NameTable.Add(@"DiagDriverItems");
                    this.id30_ExpectedTraces = this.Reader.NameTable.Add(@"ExpectedTraces");
                    this.id46_CollectTrace = this.Reader.NameTable.Add(@"CollectTrace");
                    this.id54_XMLResourcesType = this.Reader.NameTable.Add(@"XMLResourcesType");
                    this.id68_SupportedUIDCapabilities = this.Reader.NameTable.Add(@"SupportedUIDCapabilities");
                    this.id6_EMFEvents = this.Reader.NameTable.Add(@"EMFEvents");
                    this.id52_X2AxisMultiplier = this.Reader.NameTable.Add(@"X2AxisMultiplier");
                    this.id83_AnalogOutSourceLimitsType = this.Reader.NameTable.Add(@"AnalogOutSourceLimitsType");
                    // The field name does not follow the element name, but the text interned here
                    // is what Read12 and Read18 compare against.
                    this.id66_Item = this.Reader.NameTable.Add(@"MinimumRequiredFirmwareRevision");
                    this.id9_ModuleUnits = this.Reader.NameTable.Add(@"ModuleUnits");
                    this.id40_YAxisMultiplier = this.Reader.NameTable.Add(@"YAxisMultiplier");
                    this.id33_ExpectedTracesProperties = this.Reader.NameTable.Add(@"ExpectedTracesProperties");
                    this.id73_ERIModeFwString = this.Reader.NameTable.Add(@"ERIModeFwString");
                    this.id12_UnitDefinitionType = this.Reader.NameTable.Add(@"UnitDefinitionType");
                    this.id16_ConversionUnits = this.Reader.NameTable.Add(@"ConversionUnits");
                    this.id5_DeviceUnits = this.Reader.NameTable.Add(@"DeviceUnits");
                    this.id41_SignalProperties = this.Reader.NameTable.Add(@"SignalProperties");
                    this.id64_MethodDriverItems = this.Reader.NameTable.Add(@"MethodDriverItems");
                    this.id80_Step = this.Reader.NameTable.Add(@"Step");
                    this.id49_XAxisUnit = this.Reader.NameTable.Add(@"XAxisUnit");
                    this.id20_MaskString = this.Reader.NameTable.Add(@"MaskString");
                    this.id75_SignalNumber = this.Reader.NameTable.Add(@"SignalNumber");
                    this.id14_PropertyName = this.Reader.NameTable.Add(@"PropertyName");
                    this.id4_DeviceCapability = this.Reader.NameTable.Add(@"DeviceCapability");
                    this.id19_FormatString = this.Reader.NameTable.Add(@"FormatString");
                    this.id61_DeviceCapabilityDriverItems = this.Reader.NameTable.Add(@"DeviceCapabilityDriverItems");
                    this.id71_SupportedERIModeType = this.Reader.NameTable.Add(@"SupportedERIModeType");
                    this.id1_LCCapabilitiesBaseType = this.Reader.NameTable.Add(@"LCCapabilitiesBaseType");
                }
            }
            
            /// <summary>
            /// Abstract base for the typed serializer. It supplies fresh reader and writer
            /// instances and leaves the choice of entry methods to the typed subclass.
            /// </summary>
            public abstract class XmlSerializer1 : global::System.Xml.Serialization.XmlSerializer {
                
                /// <summary>
                /// Each call returns a new reader, so interned-name fields are not shared between
                /// deserialisation runs.
                /// </summary>
                protected override global::System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new UIDDeviceCapabilitiesSerializer.Content.XmlSerializationReaderLCCapabilitiesBaseType();
                }
                
                protected override global::System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new UIDDeviceCapabilitiesSerializer.Content.XmlSerializationWriterLCCapabilitiesBaseType();
                }
            }

            /// <summary>
            /// The XmlSerializer returned by Create and by the contract. It recognises only the
            /// root element LCCapabilitiesBaseType and forwards Serialize and Deserialize to the
            /// root methods of the writer and reader.
            /// </summary>
            public sealed class LCCapabilitiesBaseTypeSerializer : UIDDeviceCapabilitiesSerializer.Content.XmlSerializer1 {
                
                /// <summary>
                /// Checks only the start element's name and namespace. A matching root with invalid
                /// content still passes here and fails later, during Deserialize.
                /// </summary>
                public override bool CanDeserialize(global::System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"LCCapabilitiesBaseType", @"");
                }
                
                /// <summary>
                /// The writer passed in comes from CreateWriter, so the cast to
                /// XmlSerializationWriterLCCapabilitiesBaseType holds.
                /// </summary>
                protected override void Serialize(object objectToSerialize, global::System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((UIDDeviceCapabilitiesSerializer.Content.XmlSerializationWriterLCCapabilitiesBaseType)(writer)).Write26_LCCapabilitiesBaseType(objectToSerialize);
                }
                
                /// <summary>
                /// The same arrangement for reading: CreateReader supplied this reader type, and
                /// the root method returns the object or null.
                /// </summary>
                protected override object Deserialize(global::System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((UIDDeviceCapabilitiesSerializer.Content.XmlSerializationReaderLCCapabilitiesBaseType)(reader)).Read26_LCCapabilitiesBaseType();
                }
            }
            
            /// <summary>
            /// Describes this serializer to the XmlSerializer infrastructure: which reader and
            /// writer to use, which entry methods serve which type key, and which typed serializer
            /// handles the one supported type, LCCapabilitiesBaseType.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                
                /// <summary>
                /// The three tables start null and are filled on first access to their properties.
                /// </summary>
                private global::System.Collections.Hashtable readMethods;
                
                private global::System.Collections.Hashtable writeMethods;
                
                private global::System.Collections.Hashtable typedSerializers;
                
                /// <summary>
                /// Each access returns a new reader; nothing is cached between calls.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new UIDDeviceCapabilitiesSerializer.Content.XmlSerializationReaderLCCapabilitiesBaseType();
                    }
                }
                
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new UIDDeviceCapabilitiesSerializer.Content.XmlSerializationWriterLCCapabilitiesBaseType();
                    }
                }
                
                /// <summary>
                /// Maps the type key to the name of the reader's root method. The key is the root
                /// type's full name followed by ::, so it must change if the type is moved or
                /// renamed.
                /// </summary>
                public override global::System.Collections.Hashtable ReadMethods {
                    get {
                        // The table is filled in a local first and stored only if the field is
                        // still null. Once set, the field is never replaced and never holds a
                        // partly filled table.
                        if ((this.readMethods == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::"] = @"Read26_LCCapabilitiesBaseType";
                            if ((this.readMethods == null)) {
                                this.readMethods = _tmp;
                            }
                        }
                        return this.readMethods;
                    }
                }
                
                /// <summary>
                /// The same lazy table for the writer, mapping the same key to
                /// Write26_LCCapabilitiesBaseType. The method name must match the writer's public
                /// root method.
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
                /// Maps the type key to one LCCapabilitiesBaseTypeSerializer instance, created on
                /// first access and returned for later lookups through this contract.
                /// </summary>
                public override global::System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((this.typedSerializers == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp.Add(@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::", new UIDDeviceCapabilitiesSerializer.Content.LCCapabilitiesBaseTypeSerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// Only the exact root type is supported. A subclass of LCCapabilitiesBaseType
                /// returns false, in line with Write25 refusing subclasses.
                /// </summary>
                public override bool CanSerialize(global::System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new typed serializer for the exact root type and null for any other
                /// type, including subclasses.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializer GetSerializer(global::System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType))) {
                        return new UIDDeviceCapabilitiesSerializer.Content.LCCapabilitiesBaseTypeSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
