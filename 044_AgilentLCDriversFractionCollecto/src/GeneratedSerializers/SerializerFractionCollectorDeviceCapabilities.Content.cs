/*
 * Converts an LCCapabilitiesBaseType object tree to XML and back using the
 * System.Xml.Serialization reader and writer base classes. The writer walks the tree depth-first,
 * with one method per type, and emits child elements in a fixed order. Where a base-typed slot
 * holds a derived object, it hands off to a subtype method that adds an xsi:type attribute. The
 * reader reverses this: it matches element names and xsi:type values against atomized name fields,
 * creates fresh objects and fills them, so InitIDs must run before any Read method. Paired
 * enum-to-text and text-to-enum switches on both sides must list the same spellings, or a written
 * document will not read back. LCCapabilitiesBaseTypeSerializer and XmlSerializerContract put the
 * reader/writer pair behind the standard XmlSerializer entry points.
 */
namespace GeneratedSerializers {
    using System;
    using System.Xml.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Globalization;

    /// <summary>
    /// Static entry point for the serializer. It holds no state of its own, and everything it hands
    /// out is built fresh by Create.
    /// </summary>
    public static class FractionCollectorDeviceCapabilitiesSerializer {
        
        /// <summary>
        /// Returns a new LCCapabilitiesBaseTypeSerializer each time it is called. Callers can
        /// Serialize and Deserialize LCCapabilitiesBaseType through the ordinary XmlSerializer API
        /// without knowing the nested types. Each Serialize or Deserialize call builds its own
        /// writer or reader through CreateWriter or CreateReader, so a single returned instance can
        /// be reused for many documents.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new Content.LCCapabilitiesBaseTypeSerializer();
        }

        /// <summary>
        /// Holds the writer, reader, serializer and contract classes. Because this holder is
        /// private, outside code reaches them only through the XmlSerializer that Create returns.
        /// Inside it, the public nested types refer to one another freely.
        /// </summary>
        private static class Content {

        /// <summary>
        /// Writes LCCapabilitiesBaseType and everything it contains. Each WriteN method handles one
        /// type, and the small string-returning methods turn enum values into their XML text. The
        /// methods call each other in tree order, so the element order in the output follows the
        /// order of calls inside each method. Reordering those calls changes the document's shape,
        /// even though the reader here accepts children in any order.
        /// </summary>
        public class XmlSerializationWriterLCCapabilitiesBaseType : System.Xml.Serialization.XmlSerializationWriter {
            
            /// <summary>
            /// Top-level write. It starts the document, writes a nil root element for a null input,
            /// and otherwise casts to LCCapabilitiesBaseType and writes the root element. An object
            /// of any other type fails the cast with InvalidCastException before any element is
            /// written.
            /// </summary>
            public void Write26_LCCapabilitiesBaseType(object o) {
                // Must come before anything else is written, because the writer may only begin the
                // document once, at the very start.
                this.WriteStartDocument();
                // A null root still produces an element, so a reader sees an explicit nil
                // LCCapabilitiesBaseType rather than an empty document.
                if ((o == null)) {
                    this.WriteNullTagLiteral(@"LCCapabilitiesBaseType", @"");
                    return;
                }
                // Marks the next element as the document root, so the base writer can place
                // namespace declarations it needs on that element.
                this.TopLevelElement();
                // Passes isNullable true, which matches the top-level nil handling, and needType
                // false, so the object must be exactly LCCapabilitiesBaseType and no xsi:type is
                // emitted.
                this.Write25_LCCapabilitiesBaseType(@"LCCapabilitiesBaseType", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)(o)), true, false);
            }
            
            /// <summary>
            /// Writes one LCCapabilitiesBaseType element: the schemaVersion attribute first, then
            /// the DeviceCapability items, the DeviceUnits child and the EMFEvents integers, in
            /// that order. The name and namespace come from the caller, so the same body could
            /// serve under another element name.
            /// </summary>
            private void Write25_LCCapabilitiesBaseType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o, bool isNullable, bool needType) {
                // With isNullable false, a null object leaves no trace in the output; with true,
                // it becomes an element marked nil. This pattern repeats in every type writer
                // below.
                if ((((object)(o)) == null)) {
                    if (isNullable) {
                        this.WriteNullTagLiteral(n, ns);
                    }
                    return;
                }
                System.Type t;

                // When no xsi:type is wanted, the runtime type must equal the declared type
                // exactly. No subclasses are known for this type here, so a derived instance
                // throws instead of being silently written as the base type.
                if ((needType == false)) {
                    t = o.GetType();
                    if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType))) {
                        throw this.CreateUnknownTypeException(((object)(o)));
                    }
                    else {
                    }
                }
                // Opens the element. Everything up to the matching WriteEndElement call at the end
                // of the method lands inside it.
                this.WriteStartElement(n, ns, ((object)(o)), false, null);
                // Set by a dispatching caller that found a derived object in a base-typed slot;
                // the xsi:type attribute lets the reader rebuild the right class.
                if ((needType == true)) {
                    this.WriteXsiType(@"LCCapabilitiesBaseType", @"");
                }

                // Attributes have to be written while the start tag is still open, before any
                // child element; moving this below the first child would make the XmlWriter throw.
                this.WriteAttribute(@"schemaVersion", @"", ((string)(o.schemaVersion)));
                // A null DeviceCapability list writes nothing. Each item becomes its own
                // DeviceCapability element directly under the parent, with no wrapper element
                // around the list.
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> a0 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>)(o.DeviceCapability));
                if ((a0 != null)) {
                    // Counts through ICollection on every pass, so the loop sees the list's size
                    // as it is at each check. Items are written in list order, which the reader
                    // preserves when it appends them.
                    for (int ia0 = 0; (ia0 < ((object)(a0) as System.Collections.ICollection).Count); ia0 = (ia0 + 1)) {
                        // Items are passed with isNullable false, so a null entry in the list
                        // produces no element. Reading the document back then yields a list one
                        // shorter. Derived capability types are sorted out inside Write9.
                        this.Write9_DeviceCapabilityBaseType(@"DeviceCapability", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)(a0[ia0])), false, false);
                    }
                }

                // DeviceUnits is a single child; with isNullable false, a null DeviceUnits
                // property simply omits the element.
                this.Write23_DeviceUnitsType(@"DeviceUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)(o.DeviceUnits)), false, false);
                // Each integer becomes one EMFEvents element. For example, a list holding 3 and -7
                // produces two sibling elements with the texts "3" and "-7".
                System.Collections.Generic.List<int> a1 = ((global::System.Collections.Generic.List<int>)(o.EMFEvents));
                if ((a1 != null)) {
                    for (int ia1 = 0; (ia1 < ((object)(a1) as System.Collections.ICollection).Count); ia1 = (ia1 + 1)) {
                        // XmlConvert formats with invariant rules, so the text never depends on
                        // the current culture; WriteElementStringRaw skips escaping because digits
                        // and a minus sign need none.
                        this.WriteElementStringRaw(@"EMFEvents", @"", System.Xml.XmlConvert.ToString(((int)(a1[ia1]))));
                    }
                }

                // Closes the element opened above; the object is passed back so the base writer
                // can pair the end with its start.
                this.WriteEndElement(((object)(o)));
            }
            
            /// <summary>
            /// Writes a DeviceUnitsType: the DefaultUnits dictionary first, then one ModuleUnits
            /// element per list entry. The type check and nil handling follow the same rules as the
            /// other type writers.
            /// </summary>
            private void Write23_DeviceUnitsType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o, bool isNullable, bool needType) {
                if ((((object)(o)) == null)) {
                    if (isNullable) {
                        this.WriteNullTagLiteral(n, ns);
                    }
                    return;
                }
                System.Type t;

                // Only DeviceUnitsType itself is accepted when no xsi:type is requested; a
                // subclass instance throws from CreateUnknownTypeException.
                if ((needType == false)) {
                    t = o.GetType();
                    if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType))) {
                        throw this.CreateUnknownTypeException(((object)(o)));
                    }
                    else {
                    }
                }
                this.WriteStartElement(n, ns, ((object)(o)), false, null);
                if ((needType == true)) {
                    this.WriteXsiType(@"DeviceUnitsType", @"");
                }

                // A null DefaultUnits property is omitted, because isNullable is false.
                this.Write21_UnitDictionaryType(@"DefaultUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)(o.DefaultUnits)), false, false);
                // ModuleUnits is written as repeated sibling elements, not a wrapped list, so the
                // reader can append each one as it meets it.
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> a2 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>)(o.ModuleUnits));
                if ((a2 != null)) {
                    for (int ia2 = 0; (ia2 < ((object)(a2) as System.Collections.ICollection).Count); ia2 = (ia2 + 1)) {
                        // Null entries in the list are dropped from the output, as with the other
                        // lists in this writer.
                        this.Write22_DeviceUnitsTypeModuleUnits(@"ModuleUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits)(a2[ia2])), false, false);
                    }
                }

                this.WriteEndElement(((object)(o)));
            }
            
            /// <summary>
            /// Writes one ModuleUnits entry: its UnitDefinition items, then its ModuleType string.
            /// The element name arrives from Write23 as "ModuleUnits".
            /// </summary>
            private void Write22_DeviceUnitsTypeModuleUnits(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o, bool isNullable, bool needType) {
                if ((((object)(o)) == null)) {
                    if (isNullable) {
                        this.WriteNullTagLiteral(n, ns);
                    }
                    return;
                }
                System.Type t;

                // This type has no subclasses handled here, so a derived runtime type throws when
                // no xsi:type is requested.
                if ((needType == false)) {
                    t = o.GetType();
                    if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits))) {
                        throw this.CreateUnknownTypeException(((object)(o)));
                    }
                    else {
                    }
                }
                this.WriteStartElement(n, ns, ((object)(o)), false, null);
                if ((needType == true)) {
                    this.WriteXsiType(null, @"");
                }

                // Each UnitDefinition is written through the same Write20 method that
                // UnitDictionaryType uses, so both containers produce identical child markup.
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a3 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)(o.UnitDefinition));
                if ((a3 != null)) {
                    for (int ia3 = 0; (ia3 < ((object)(a3) as System.Collections.ICollection).Count); ia3 = (ia3 + 1)) {
                        this.Write20_UnitDefinitionType(@"UnitDefinition", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)(a3[ia3])), false, false);
                    }
                }

                // ModuleType comes after the UnitDefinition items, which matches the writer's
                // fixed order; the reader accepts it anywhere among the children.
                this.WriteElementString(@"ModuleType", @"", ((string)(o.ModuleType)));
                this.WriteEndElement(((object)(o)));
            }
            
            /// <summary>
            /// Writes one UnitDefinitionType: Type, PropertyName, the BaseUnit description and any
            /// ConversionUnits descriptions, in that order. It is reached from both ModuleUnits and
            /// DefaultUnits.
            /// </summary>
            private void Write20_UnitDefinitionType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o, bool isNullable, bool needType) {
                if ((((object)(o)) == null)) {
                    if (isNullable) {
                        this.WriteNullTagLiteral(n, ns);
                    }
                    return;
                }
                System.Type t;

                // Exact-type rule again: with needType false, anything but UnitDefinitionType
                // itself throws.
                if ((needType == false)) {
                    t = o.GetType();
                    if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType))) {
                        throw this.CreateUnknownTypeException(((object)(o)));
                    }
                    else {
                    }
                }
                this.WriteStartElement(n, ns, ((object)(o)), false, null);
                if ((needType == true)) {
                    this.WriteXsiType(@"UnitDefinitionType", @"");
                }

                // Two plain string children. The base writer escapes any markup characters in the
                // values, unlike the Raw calls used for numbers.
                this.WriteElementString(@"Type", @"", ((string)(o.Type)));
                this.WriteElementString(@"PropertyName", @"", ((string)(o.PropertyName)));
                // BaseUnit and each ConversionUnits entry share the UnitDescriptionType writer, so
                // they differ in the element name alone.
                this.Write19_UnitDescriptionType(@"BaseUnit", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)(o.BaseUnit)), false, false);
                // Zero or more ConversionUnits siblings follow BaseUnit; a null list writes none.
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> a4 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>)(o.ConversionUnits));
                if ((a4 != null)) {
                    for (int ia4 = 0; (ia4 < ((object)(a4) as System.Collections.ICollection).Count); ia4 = (ia4 + 1)) {
                        this.Write19_UnitDescriptionType(@"ConversionUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)(a4[ia4])), false, false);
                    }
                }

                this.WriteEndElement(((object)(o)));
            }
            
            /// <summary>
            /// Writes one UnitDescriptionType: the unit as enum text, then three format strings.
            /// Both BaseUnit and ConversionUnits elements come through here.
            /// </summary>
            private void Write19_UnitDescriptionType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType o, bool isNullable, bool needType) {
                if ((((object)(o)) == null)) {
                    if (isNullable) {
                        this.WriteNullTagLiteral(n, ns);
                    }
                    return;
                }
                System.Type t;

                // As elsewhere, a derived instance throws rather than being written without its
                // type name.
                if ((needType == false)) {
                    t = o.GetType();
                    if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType))) {
                        throw this.CreateUnknownTypeException(((object)(o)));
                    }
                    else {
                    }
                }
                this.WriteStartElement(n, ns, ((object)(o)), false, null);
                if ((needType == true)) {
                    this.WriteXsiType(@"UnitDescriptionType", @"");
                }

                // The enum goes through Write3_UnitEnum, which throws for a value with no named
                // member. Such a value would stop serialization partway through the document.
                this.WriteElementString(@"Unit", @"", this.Write3_UnitEnum(o.Unit));
                // FormatString, MaskString and FirmwareFormatString are written in this fixed
                // order, and the reader tracks each one with its own paramsRead slot.
                this.WriteElementString(@"FormatString", @"", ((string)(o.FormatString)));
                this.WriteElementString(@"MaskString", @"", ((string)(o.MaskString)));
                this.WriteElementString(@"FirmwareFormatString", @"", ((string)(o.FirmwareFormatString)));
                this.WriteEndElement(((object)(o)));
            }
            
            /// <summary>
            /// Maps each named UnitEnum member to the exact text the reader's Read3_UnitEnum
            /// expects. For example, Pressure_bar becomes "Pressure_bar". A member added to the
            /// enum must be added to both switches, or writing it throws here and reading it throws
            /// there.
            /// </summary>
            private string Write3_UnitEnum(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum v) {
                string s = null;
                // The switch matches each member by value, so two members sharing one numeric
                // value would not compile here. The mapping is one text per value.
                switch (v) {
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Undefined: {
                        s = @"Undefined";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.NoUnit: {
                        s = @"NoUnit";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_h: {
                        s = @"Time_h";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_m: {
                        s = @"Time_m";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_s: {
                        s = @"Time_s";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_ms: {
                        s = @"Time_ms";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_mus: {
                        s = @"Time_mus";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_mbar: {
                        s = @"Pressure_mbar";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_bar: {
                        s = @"Pressure_bar";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_psi: {
                        s = @"Pressure_psi";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_l: {
                        s = @"Volume_l";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_ml: {
                        s = @"Volume_ml";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_mul: {
                        s = @"Volume_mul";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_ml_min: {
                        s = @"Flow_ml_min";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_mul_min: {
                        s = @"Flow_mul_min";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.FlowRamp_ml_min2: {
                        s = @"FlowRamp_ml_min2";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Percent: {
                        s = @"Percent";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Compress_1_bar: {
                        s = @"Compress_1_bar";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Temperature_C: {
                        s = @"Temperature_C";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Wavelength_nm: {
                        s = @"Wavelength_nm";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Absorbance_mAU: {
                        s = @"Absorbance_mAU";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Absorbance_AU: {
                        s = @"Absorbance_AU";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Luminescence_LU: {
                        s = @"Luminescence_LU";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.RefractiveIndex_nRIU: {
                        s = @"RefractiveIndex_nRIU";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Counts: {
                        s = @"Counts";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_cm: {
                        s = @"Length_cm";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_mm: {
                        s = @"Length_mm";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_mum: {
                        s = @"Length_mum";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_kPa: {
                        s = @"Pressure_kPa";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_V: {
                        s = @"Voltage_V";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_mV: {
                        s = @"Voltage_mV";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_A: {
                        s = @"Current_A";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_mA: {
                        s = @"Current_mA";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_muA: {
                        s = @"Current_muA";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_KV: {
                        s = @"Voltage_KV";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Power_W: {
                        s = @"Power_W";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Power_mW: {
                        s = @"Power_mW";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_MPa: {
                        s = @"Pressure_MPa";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Viscosity_cP: {
                        s = @"Viscosity_cP";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Molarity_mM: {
                        s = @"Molarity_mM";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_nl: {
                        s = @"Volume_nl";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_nl_min: {
                        s = @"Flow_nl_min";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Angstrom: {
                        s = @"Angstrom";
                        break;
                    }
                    // Any value outside the named members, such as a number cast straight to
                    // UnitEnum, is reported by its numeric value, formatted with the invariant
                    // culture. For example, 999 is reported as "999".
                    default: {
                        throw this.CreateInvalidEnumValueException(((long)(v)).ToString(global::System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum");
                    }
                }
                // Reached only after a case assigned s; the default branch throws, so the returned
                // text is never null.
                return s;
            }
            
            /// <summary>
            /// Writes a UnitDictionaryType: its UnitDefinition items and then ModuleType. The shape
            /// matches ModuleUnits, though the two are separate types with separate writers.
            /// </summary>
            private void Write21_UnitDictionaryType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o, bool isNullable, bool needType) {
                if ((((object)(o)) == null)) {
                    if (isNullable) {
                        this.WriteNullTagLiteral(n, ns);
                    }
                    return;
                }
                System.Type t;

                // With no xsi:type requested, only UnitDictionaryType itself passes; anything
                // derived throws.
                if ((needType == false)) {
                    t = o.GetType();
                    if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType))) {
                        throw this.CreateUnknownTypeException(((object)(o)));
                    }
                    else {
                    }
                }
                this.WriteStartElement(n, ns, ((object)(o)), false, null);
                if ((needType == true)) {
                    this.WriteXsiType(@"UnitDictionaryType", @"");
                }

                // Null list means no UnitDefinition children; each non-null entry goes through
                // Write20.
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a5 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)(o.UnitDefinition));
                if ((a5 != null)) {
                    for (int ia5 = 0; (ia5 < ((object)(a5) as System.Collections.ICollection).Count); ia5 = (ia5 + 1)) {
                        this.Write20_UnitDefinitionType(@"UnitDefinition", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)(a5[ia5])), false, false);
                    }
                }

                // ModuleType is the last child, after all UnitDefinition siblings.
                this.WriteElementString(@"ModuleType", @"", ((string)(o.ModuleType)));
                this.WriteEndElement(((object)(o)));
            }
            
            /// <summary>
            /// Writes a DeviceCapabilityBaseType. If the runtime object is one of the two known
            /// derived capability types, it hands the whole element to that type's writer instead.
            /// A plain instance gets ModuleType, XMLResources, the three signal lists,
            /// ExpectedTraces, ModuleShortName and MaxTimeTableEntries.
            /// </summary>
            private void Write9_DeviceCapabilityBaseType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o, bool isNullable, bool needType) {
                if ((((object)(o)) == null)) {
                    if (isNullable) {
                        this.WriteNullTagLiteral(n, ns);
                    }
                    return;
                }
                System.Type t;

                // Dispatch happens only when the caller has not already asked for a type name.
                // Callers here pass false, so every list item is checked.
                if ((needType == false)) {
                    t = o.GetType();
                    // Compares exact types, not assignability. A subclass of
                    // LCDeviceCapabilityBaseType other than FractionCollectorDeviceCapabilityType
                    // matches neither branch and throws.
                    if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType))) {
                        // Hands the element to the LC writer with needType true. The output keeps
                        // the caller's element name but gains
                        // xsi:type="LCDeviceCapabilityBaseType", for example on a DeviceCapability
                        // element.
                        if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType))) {
                            this.Write12_LCDeviceCapabilityBaseType(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)(o)), isNullable, true);
                            return;
                        }
                        else {
                            // The fraction collector type goes straight to Write18 from here,
                            // without passing through Write12's own dispatch, and is marked with
                            // its own xsi:type name.
                            if ((t == typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceCapabilityType))) {
                                this.Write18_Item(n, ns, ((global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceCapabilityType)(o)), isNullable, true);
                                return;
                            }
                            else {
                                // Any other derived type has no known XML form and stops
                                // serialization.
                                throw this.CreateUnknownTypeException(((object)(o)));
                            }
                        }
                    }
                    else {
                    }
                }
                this.WriteStartElement(n, ns, ((object)(o)), false, null);
                if ((needType == true)) {
                    // Reached only when a caller explicitly asked for the base type name; the
                    // dispatching branches above never pass this way with needType true for the
                    // base class itself.
                    this.WriteXsiType(@"DeviceCapabilityBaseType", @"");
                }

                // Base fields come first in this order. The two derived writers repeat the same
                // sequence before adding their own fields, so all three produce a common prefix.
                this.WriteElementString(@"ModuleType", @"", ((string)(o.ModuleType)));
                // XMLResources is one optional child; a null property writes nothing because
                // isNullable is false.
                this.Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)(o.XMLResources)), false, false);
                // ChromTraces, AuxTraces and MonitorTraces all hold SignalProperties and are
                // written through the same Write6 method, so each item can turn into a
                // SpectrumProperties element with an xsi:type attribute.
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a6 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.ChromTraces));
                if ((a6 != null)) {
                    for (int ia6 = 0; (ia6 < ((object)(a6) as System.Collections.ICollection).Count); ia6 = (ia6 + 1)) {
                        this.Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a6[ia6])), false, false);
                    }
                }

                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a7 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.AuxTraces));
                if ((a7 != null)) {
                    for (int ia7 = 0; (ia7 < ((object)(a7) as System.Collections.ICollection).Count); ia7 = (ia7 + 1)) {
                        this.Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a7[ia7])), false, false);
                    }
                }

                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a8 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.MonitorTraces));
                if ((a8 != null)) {
                    for (int ia8 = 0; (ia8 < ((object)(a8) as System.Collections.ICollection).Count); ia8 = (ia8 + 1)) {
                        this.Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a8[ia8])), false, false);
                    }
                }

                // ExpectedTraces items are a different type with their own writer; null entries
                // are dropped.
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a9 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)(o.ExpectedTraces));
                if ((a9 != null)) {
                    for (int ia9 = 0; (ia9 < ((object)(a9) as System.Collections.ICollection).Count); ia9 = (ia9 + 1)) {
                        this.Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)(a9[ia9])), false, false);
                    }
                }

                // ModuleShortName is escaped as text; the following integer needs no escaping and
                // is written raw.
                this.WriteElementString(@"ModuleShortName", @"", ((string)(o.ModuleShortName)));
                // MaxTimeTableEntries is a plain int, so it is always written, including 0. Its
                // text uses invariant formatting, for example "250".
                this.WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString(((int)(o.MaxTimeTableEntries))));
                this.WriteEndElement(((object)(o)));
            }

            /// <summary>
            /// Writes one ExpectedTracesProperties element with seven children, including two enum
            /// fields and a double multiplier. No derived types are handled here.
            /// </summary>
            private void Write8_ExpectedTracesProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties o, bool isNullable, bool needType) {
                if ((((object)(o)) == null)) {
                    if (isNullable) {
                        this.WriteNullTagLiteral(n, ns);
                    }
                    return;
                }
                System.Type t;

                // Exact-type rule: a subclass throws when no type name is being written.
                if ((needType == false)) {
                    t = o.GetType();
                    if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties))) {
                        throw this.CreateUnknownTypeException(((object)(o)));
                    }
                    else {
                    }
                }
                this.WriteStartElement(n, ns, ((object)(o)), false, null);
                if ((needType == true)) {
                    this.WriteXsiType(@"ExpectedTracesProperties", @"");
                }

                // Three string children naming a table entry, a property and a home method
                // property. Each is written as escaped text in this order.
                this.WriteElementString(@"TTEntryType", @"", ((string)(o.TTEntryType)));
                this.WriteElementString(@"TTEntryProperty", @"", ((string)(o.TTEntryProperty)));
                this.WriteElementString(@"MethodProperty_Home", @"", ((string)(o.MethodProperty_Home)));
                // TraceRampType goes through Write7_Item, which knows two values and throws on
                // anything else.
                this.WriteElementString(@"TraceRampType", @"", this.Write7_Item(o.TraceRampType));
                this.WriteElementString(@"TraceName", @"", ((string)(o.TraceName)));
                // YAxisUnit reuses the shared UnitEnum text table, so the same spellings appear
                // here as in unit descriptions.
                this.WriteElementString(@"YAxisUnit", @"", this.Write3_UnitEnum(o.YAxisUnit));
                this.WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((double)(o.YAxisMultiplier))));
                this.WriteEndElement(((object)(o)));
            }
            
            /// <summary>
            /// Maps the two trace ramp values, RampUp and StepUp, to their XML text. Any other
            /// numeric value throws with the value shown as an invariant number.
            /// </summary>
            private string Write7_Item(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType v) {
                string s = null;
                switch (v) {
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.RampUp: {
                        s = @"RampUp";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.StepUp: {
                        s = @"StepUp";
                        break;
                    }
                    default: {
                        throw this.CreateInvalidEnumValueException(((long)(v)).ToString(global::System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType");
                    }
                }
                return s;
            }
            
            /// <summary>
            /// Writes a SignalProperties element, or hands off to Write5 when the object is really
            /// a SpectrumProperties. Its optional numeric and boolean fields appear only when their
            /// matching Specified flag is true.
            /// </summary>
            private void Write6_SignalProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o, bool isNullable, bool needType) {
                if ((((object)(o)) == null)) {
                    if (isNullable) {
                        this.WriteNullTagLiteral(n, ns);
                    }
                    return;
                }
                System.Type t;

                // The subtype check runs only when no type name is pending. List callers pass
                // false, so every trace item goes through it.
                if ((needType == false)) {
                    t = o.GetType();
                    if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties))) {
                        // A SpectrumProperties item keeps its list element name, such as
                        // ChromTraces, but carries xsi:type="SpectrumProperties" so the reader
                        // knows to create the derived class.
                        if ((t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties))) {
                            this.Write5_SpectrumProperties(n, ns, ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)(o)), isNullable, true);
                            return;
                        }
                        else {
                            // Any other SignalProperties subclass is rejected here.
                            throw this.CreateUnknownTypeException(((object)(o)));
                        }
                    }
                    else {
                    }
                }
                this.WriteStartElement(n, ns, ((object)(o)), false, null);
                if ((needType == true)) {
                    this.WriteXsiType(@"SignalProperties", @"");
                }

                // RawdataChannel has no Specified flag, so it is written even when its value is 0.
                this.WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString(((int)(o.RawdataChannel))));
                // With TraceTypeSpecified false, TraceType is left out entirely. On read, the flag
                // is set back to true only if the element is present, so the flag survives a round
                // trip.
                if ((o.TraceTypeSpecified == true)) {
                    this.WriteElementStringRaw(@"TraceType", @"", System.Xml.XmlConvert.ToString(o.TraceType));
                }
                else {
                }
                this.WriteElementString(@"DetectorName", @"", ((string)(o.DetectorName)));
                this.WriteElementString(@"TraceName", @"", ((string)(o.TraceName)));
                // The unit enum throws on undefined values, so a bad YAxisUnit aborts the whole
                // write at this point.
                this.WriteElementString(@"YAxisUnit", @"", this.Write3_UnitEnum(o.YAxisUnit));
                this.WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((double)(o.YAxisMultiplier))));
                // CollectTrace, SampleInterval and SignalIndex are each guarded by their own flag.
                // Any combination of them may be present, and the reader sets back only the flags
                // whose elements it finds.
                if ((o.CollectTraceSpecified == true)) {
                    this.WriteElementStringRaw(@"CollectTrace", @"", System.Xml.XmlConvert.ToString(o.CollectTrace));
                }
                else {
                }
                if ((o.SampleIntervalSpecified == true)) {
                    // The double is formatted by XmlConvert, for example 0.5 as "0.5", which is
                    // independent of culture settings such as a comma decimal separator.
                    this.WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString(((double)(o.SampleInterval))));
                }
                else {
                }
                if ((o.SignalIndexSpecified == true)) {
                    this.WriteElementStringRaw(@"SignalIndex", @"", System.Xml.XmlConvert.ToString(o.SignalIndex));
                }
                else {
                }
                this.WriteEndElement(((object)(o)));
            }

            /// <summary>
            /// Writes a SpectrumProperties element: every SignalProperties field in the same order,
            /// followed by the X-axis fields and the optional X2 and spectrum-type fields. Because
            /// it repeats the base fields itself instead of calling Write6, any change to the
            /// SignalProperties output has to be made in both methods.
            /// </summary>
            private void Write5_SpectrumProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o, bool isNullable, bool needType) {
                if ((((object)(o)) == null)) {
                    if (isNullable) {
                        this.WriteNullTagLiteral(n, ns);
                    }
                    return;
                }
                System.Type t;

                // Only the exact SpectrumProperties type passes; Write6 calls this with needType
                // true, so the check is skipped on that path.
                if ((needType == false)) {
                    t = o.GetType();
                    if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties))) {
                        throw this.CreateUnknownTypeException(((object)(o)));
                    }
                    else {
                    }
                }
                this.WriteStartElement(n, ns, ((object)(o)), false, null);
                if ((needType == true)) {
                    this.WriteXsiType(@"SpectrumProperties", @"");
                }

                // From here to the SignalIndex block the output matches Write6 element for
                // element. The reader's Read5 expects the same names and allows them in any order.
                this.WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString(((int)(o.RawdataChannel))));
                if ((o.TraceTypeSpecified == true)) {
                    this.WriteElementStringRaw(@"TraceType", @"", System.Xml.XmlConvert.ToString(o.TraceType));
                }
                else {
                }
                this.WriteElementString(@"DetectorName", @"", ((string)(o.DetectorName)));
                this.WriteElementString(@"TraceName", @"", ((string)(o.TraceName)));
                this.WriteElementString(@"YAxisUnit", @"", this.Write3_UnitEnum(o.YAxisUnit));
                this.WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((double)(o.YAxisMultiplier))));
                if ((o.CollectTraceSpecified == true)) {
                    this.WriteElementStringRaw(@"CollectTrace", @"", System.Xml.XmlConvert.ToString(o.CollectTrace));
                }
                else {
                }
                if ((o.SampleIntervalSpecified == true)) {
                    this.WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString(((double)(o.SampleInterval))));
                }
                else {
                }
                if ((o.SignalIndexSpecified == true)) {
                    this.WriteElementStringRaw(@"SignalIndex", @"", System.Xml.XmlConvert.ToString(o.SignalIndex));
                }
                else {
                }
                // XAxisUnit and XAxisMultiplier carry no Specified flags, so they are always
                // written, even at default values.
                this.WriteElementString(@"XAxisUnit", @"", this.Write3_UnitEnum(o.XAxisUnit));
                this.WriteElementStringRaw(@"XAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((double)(o.XAxisMultiplier))));
                // The second axis unit and multiplier are each optional on their own; one can
                // appear without the other.
                if ((o.X2AxisUnitSpecified == true)) {
                    this.WriteElementString(@"X2AxisUnit", @"", this.Write3_UnitEnum(o.X2AxisUnit));
                }
                else {
                }
                if ((o.X2AxisMultiplierSpecified == true)) {
                    this.WriteElementStringRaw(@"X2AxisMultiplier", @"", System.Xml.XmlConvert.ToString(((double)(o.X2AxisMultiplier))));
                }
                else {
                }
                // SpectrumType is written only when flagged; its text comes from
                // Write4_SpectrumTypeEnum.
                if ((o.SpectrumTypeSpecified == true)) {
                    this.WriteElementString(@"SpectrumType", @"", this.Write4_SpectrumTypeEnum(o.SpectrumType));
                }
                else {
                }
                this.WriteEndElement(((object)(o)));
            }
            
            /// <summary>
            /// Maps the two spectrum kinds to text. Enum member names cannot start with a digit, so
            /// Item2DSpectrum becomes "2DSpectrum" and Item3DSpectrum becomes "3DSpectrum"; the
            /// reader maps these texts back.
            /// </summary>
            private string Write4_SpectrumTypeEnum(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum v) {
                string s = null;
                switch (v) {
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item2DSpectrum: {
                        s = @"2DSpectrum";
                        break;
                    }
                    case global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item3DSpectrum: {
                        s = @"3DSpectrum";
                        break;
                    }
                    // Undefined numeric values throw, naming the number in invariant form.
                    default: {
                        throw this.CreateInvalidEnumValueException(((long)(v)).ToString(global::System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum");
                    }
                }
                return s;
            }
            
            /// <summary>
            /// Writes an XMLResourcesType element: ten string children in a fixed order. No derived
            /// types are handled here.
            /// </summary>
            private void Write2_XMLResourcesType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType o, bool isNullable, bool needType) {
                if ((((object)(o)) == null)) {
                    if (isNullable) {
                        this.WriteNullTagLiteral(n, ns);
                    }
                    return;
                }
                System.Type t;

                // Exact-type rule: a subclass throws when no type name is requested.
                if ((needType == false)) {
                    t = o.GetType();
                    if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType))) {
                        throw this.CreateUnknownTypeException(((object)(o)));
                    }
                    else {
                    }
                }
                this.WriteStartElement(n, ns, ((object)(o)), false, null);
                if ((needType == true)) {
                    this.WriteXsiType(@"XMLResourcesType", @"");
                }

                // Ten string children follow, each with its own reader slot. Adding a field means
                // adding a call here and a matching branch and slot in Read2_XMLResourcesType.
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
                this.WriteEndElement(((object)(o)));
            }

            /// <summary>
            /// Writes a FractionCollectorDeviceCapabilityType element. It repeats the base and LC
            /// fields in the same order as Write12, then adds the fraction-collector capabilities,
            /// the well-plate resources and the supported peak detectors. It is reached directly
            /// from Write9 or Write12, with needType true, whenever the runtime type matches.
            /// </summary>
            private void Write18_Item(string n, string ns, global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceCapabilityType o, bool isNullable, bool needType) {
                if ((((object)(o)) == null)) {
                    if (isNullable) {
                        this.WriteNullTagLiteral(n, ns);
                    }
                    return;
                }
                System.Type t;

                // When called with needType false, only the exact type passes. The dispatchers
                // pass true, so the check is skipped on those paths.
                if ((needType == false)) {
                    t = o.GetType();
                    if ((t != typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceCapabilityType))) {
                        throw this.CreateUnknownTypeException(((object)(o)));
                    }
                    else {
                    }
                }
                this.WriteStartElement(n, ns, ((object)(o)), false, null);
                if ((needType == true)) {
                    // Emits the type name that the reader compares with id25_Item to send the
                    // element to Read18.
                    this.WriteXsiType(@"FractionCollectorDeviceCapabilityType", @"");
                }

                // These fields duplicate the base writer's output rather than calling it. A change
                // to DeviceCapabilityBaseType's fields must be mirrored here and in Write12.
                this.WriteElementString(@"ModuleType", @"", ((string)(o.ModuleType)));
                this.Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)(o.XMLResources)), false, false);
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a16 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.ChromTraces));
                if ((a16 != null)) {
                    for (int ia16 = 0; (ia16 < ((object)(a16) as System.Collections.ICollection).Count); ia16 = (ia16 + 1)) {
                        this.Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a16[ia16])), false, false);
                    }
                }

                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a17 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.AuxTraces));
                if ((a17 != null)) {
                    for (int ia17 = 0; (ia17 < ((object)(a17) as System.Collections.ICollection).Count); ia17 = (ia17 + 1)) {
                        this.Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a17[ia17])), false, false);
                    }
                }

                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a18 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.MonitorTraces));
                if ((a18 != null)) {
                    for (int ia18 = 0; (ia18 < ((object)(a18) as System.Collections.ICollection).Count); ia18 = (ia18 + 1)) {
                        this.Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a18[ia18])), false, false);
                    }
                }

                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a19 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)(o.ExpectedTraces));
                if ((a19 != null)) {
                    for (int ia19 = 0; (ia19 < ((object)(a19) as System.Collections.ICollection).Count); ia19 = (ia19 + 1)) {
                        this.Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)(a19[ia19])), false, false);
                    }
                }

                this.WriteElementString(@"ModuleShortName", @"", ((string)(o.ModuleShortName)));
                this.WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString(((int)(o.MaxTimeTableEntries))));
                // FirmwarePlatform and DeviceSeries are enums with no Specified flag, so both are
                // always written. An undefined value throws from its mapper.
                this.WriteElementString(@"FirmwarePlatform", @"", this.Write10_FirmwarePlatformEnum(o.FirmwarePlatform));
                // MinimumRequiredFirmwareRevision is kept as free text; nothing here checks its
                // format.
                this.WriteElementString(@"MinimumRequiredFirmwareRevision", @"", ((string)(o.MinimumRequiredFirmwareRevision)));
                this.WriteElementString(@"DeviceSeries", @"", this.Write11_DeviceSeriesEnum(o.DeviceSeries));
                // SupportedFractionCollectorCapabilities is one optional child, omitted when null.
                this.Write14_Item(@"SupportedFractionCollectorCapabilities", @"", ((global::Agilent.LCDrivers.FractionCollector.Serializer.SupportedFractionCollectorCapabilitiesType)(o.SupportedFractionCollectorCapabilities)), false, false);
                // InstalledWellplatesResources likewise appears at most once and is omitted when
                // null.
                this.Write15_Item(@"InstalledWellplatesResources", @"", ((global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceCapabilityTypeInstalledWellplatesResources)(o.InstalledWellplatesResources)), false, false);
                // Each peak detector becomes a SupportedPeakDetectors sibling after all other
                // fields. A null list or null entry produces nothing.
                System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorCapabilityType> a20 = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorCapabilityType>)(o.SupportedPeakDetectors));
                if ((a20 != null)) {
                    for (int ia20 = 0; (ia20 < ((object)(a20) as System.Collections.ICollection).Count); ia20 = (ia20 + 1)) {
                        this.Write17_PeakDetectorCapabilityType(@"SupportedPeakDetectors", @"", ((global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorCapabilityType)(a20[ia20])), false, false);
                    }
                }

                this.WriteEndElement(((object)(o)));
            }
            
            /// <summary>
            /// Writes one PeakDetectorCapabilityType: ModuleType, the detector type and unit as
            /// enum text, the IsUIB flag, and two optional fields guarded by Specified flags.
            /// </summary>
            private void Write17_PeakDetectorCapabilityType(string n, string ns, global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorCapabilityType o, bool isNullable, bool needType) {
                if ((o == null)) {
                    if (isNullable) {
                        this.WriteNullTagLiteral(n, ns);
                    }
                    return;
                }
                System.Type t;

                // Exact-type rule: a subclass instance throws when no type name is requested.
                if ((needType == false)) {
                    t = o.GetType();
                    if ((t != typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorCapabilityType))) {
                        throw this.CreateUnknownTypeException(((object)(o)));
                    }
                    else {
                    }
                }
                this.WriteStartElement(n, ns, ((object)(o)), false, null);
                if ((needType == true)) {
                    this.WriteXsiType(@"PeakDetectorCapabilityType", @"");
                }

                this.WriteElementString(@"ModuleType", @"", ((string)(o.ModuleType)));
                // DetectorType goes through Write16_DetectorTypeEnum, which accepts six named
                // values and throws on any other.
                this.WriteElementString(@"DetectorType", @"", this.Write16_DetectorTypeEnum(o.DetectorType));
                this.WriteElementString(@"Unit", @"", this.Write3_UnitEnum(o.Unit));
                // Booleans become "true" or "false" through XmlConvert, the lowercase forms XML
                // Schema defines.
                this.WriteElementStringRaw(@"IsUIB", @"", System.Xml.XmlConvert.ToString(((bool)(o.IsUIB))));
                // IsUIBSignalHosted and UIBDigitalTriggerPinForMSD appear only when their flags
                // are true, independently of IsUIB's value.
                if ((o.IsUIBSignalHostedSpecified == true)) {
                    this.WriteElementStringRaw(@"IsUIBSignalHosted", @"", System.Xml.XmlConvert.ToString(o.IsUIBSignalHosted));
                }
                else {
                }
                if ((o.UIBDigitalTriggerPinForMSDSpecified == true)) {
                    this.WriteElementStringRaw(@"UIBDigitalTriggerPinForMSD", @"", System.Xml.XmlConvert.ToString(o.UIBDigitalTriggerPinForMSD));
                }
                else {
                }
                this.WriteEndElement(((object)(o)));
            }
            
            /// <summary>
            /// Maps each detector type to its member name as text, for example FLD to "FLD". The
            /// reader's Read16 uses the same six spellings, and any other value throws.
            /// </summary>
            private string Write16_DetectorTypeEnum(global::Agilent.LCDrivers.FractionCollector.Serializer.DetectorTypeEnum v) {
                string s = null;
                switch (v) {
                    case global::Agilent.LCDrivers.FractionCollector.Serializer.DetectorTypeEnum.DAD: {
                        s = @"DAD";
                        break;
                    }
                    case global::Agilent.LCDrivers.FractionCollector.Serializer.DetectorTypeEnum.MWD: {
                        s = @"MWD";
                        break;
                    }
                    case global::Agilent.LCDrivers.FractionCollector.Serializer.DetectorTypeEnum.FLD: {
                        s = @"FLD";
                        break;
                    }
                    case global::Agilent.LCDrivers.FractionCollector.Serializer.DetectorTypeEnum.VWD: {
                        s = @"VWD";
                        break;
                    }
                    case global::Agilent.LCDrivers.FractionCollector.Serializer.DetectorTypeEnum.RID: {
                        s = @"RID";
                        break;
                    }
                    case global::Agilent.LCDrivers.FractionCollector.Serializer.DetectorTypeEnum.UIB: {
                        s = @"UIB";
                        break;
                    }
                    default: {
                        throw this.CreateInvalidEnumValueException(((long)(v)).ToString(global::System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.FractionCollector.Serializer.DetectorTypeEnum");
                    }
                }
                return s;
            }

            /// <summary>
            /// Writes the InstalledWellplatesResources child, which holds a single string. No
            /// derived types are handled here.
            /// </summary>
            private void Write15_Item(string n, string ns, global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceCapabilityTypeInstalledWellplatesResources o, bool isNullable, bool needType) {
                if ((o == null)) {
                    if (isNullable) {
                        this.WriteNullTagLiteral(n, ns);
                    }
                    return;
                }
                System.Type t;

                // Exact-type rule: a subclass throws when no type name is requested.
                if ((needType == false)) {
                    t = o.GetType();
                    if ((t != typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceCapabilityTypeInstalledWellplatesResources))) {
                        throw this.CreateUnknownTypeException(((object)(o)));
                    }
                    else {
                    }
                }
                this.WriteStartElement(n, ns, ((object)(o)), false, null);
                if ((needType == true)) {
                    this.WriteXsiType(null, @"");
                }

                // The single string child; the reader tracks it with paramsRead slot 0.
                this.WriteElementString(@"InstalledWellplatesDriverItems", @"", ((string)(o.InstalledWellplatesDriverItems)));
                this.WriteEndElement(((object)(o)));
            }

            /// <summary>
            /// Writes the SupportedFractionCollectorCapabilities child: five booleans and one enum,
            /// in a fixed order.
            /// </summary>
            private void Write14_Item(string n, string ns, global::Agilent.LCDrivers.FractionCollector.Serializer.SupportedFractionCollectorCapabilitiesType o, bool isNullable, bool needType) {
                if ((o == null)) {
                    if (isNullable) {
                        this.WriteNullTagLiteral(n, ns);
                    }
                    return;
                }
                System.Type t;

                // Exact-type rule: a subclass throws when no type name is requested.
                if ((needType == false)) {
                    t = o.GetType();
                    if ((t != typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.SupportedFractionCollectorCapabilitiesType))) {
                        throw this.CreateUnknownTypeException(((object)(o)));
                    }
                    else {
                    }
                }
                this.WriteStartElement(n, ns, ((object)(o)), false, null);
                if ((needType == true)) {
                    this.WriteXsiType(@"SupportedFractionCollectorCapabilitiesType", @"");
                }

                // Booleans have no Specified flags here, so every one is written, including false
                // values.
                this.WriteElementStringRaw(@"IsExternalContactsBoardSupported", @"", System.Xml.XmlConvert.ToString(((bool)(o.IsExternalContactsBoardSupported))));
                this.WriteElementStringRaw(@"IsMicroScaleSupported", @"", System.Xml.XmlConvert.ToString(((bool)(o.IsMicroScaleSupported))));
                this.WriteElementStringRaw(@"IsPreparativeScaleSupported", @"", System.Xml.XmlConvert.ToString(((bool)(o.IsPreparativeScaleSupported))));
                this.WriteElementStringRaw(@"IsAnalyticalScaleSupported", @"", System.Xml.XmlConvert.ToString(((bool)(o.IsAnalyticalScaleSupported))));
                // TrayIlluminationSupport sits between the scale flags and the thermostat flag,
                // and its text comes from Write13.
                this.WriteElementString(@"TrayIlluminationSupport", @"", this.Write13_TrayIlluminationSupportEnum(o.TrayIlluminationSupport));
                this.WriteElementStringRaw(@"IsThermostatSupported", @"", System.Xml.XmlConvert.ToString(((bool)(o.IsThermostatSupported))));
                this.WriteEndElement(((object)(o)));
            }

            /// <summary>
            /// Maps the three tray illumination values, Always, SerialNumberDependent and Never, to
            /// text. Any other numeric value throws.
            /// </summary>
            private string Write13_TrayIlluminationSupportEnum(global::Agilent.LCDrivers.FractionCollector.Serializer.TrayIlluminationSupportEnum v) {
                string s = null;
                switch (v) {
                    case global::Agilent.LCDrivers.FractionCollector.Serializer.TrayIlluminationSupportEnum.Always: {
                        s = @"Always";
                        break;
                    }
                    case global::Agilent.LCDrivers.FractionCollector.Serializer.TrayIlluminationSupportEnum.SerialNumberDependent: {
                        s = @"SerialNumberDependent";
                        break;
                    }
                    case global::Agilent.LCDrivers.FractionCollector.Serializer.TrayIlluminationSupportEnum.Never: {
                        s = @"Never";
                        break;
                    }
                    default: {
                        throw this.CreateInvalidEnumValueException(((long)(v)).ToString(global::System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.FractionCollector.Serializer.TrayIlluminationSupportEnum");
                    }
                }
                return s;
            }

            /// <summary>
            /// Maps the two device series values to their names as text; any other value throws
            /// with its invariant number.
            /// </summary>
            private string Write11_DeviceSeriesEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum v) {
                string s = null;
                switch (v) {
                    case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC11001200: {
                        s = @"LC11001200";
                        break;
                    }
                    case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC1120: {
                        s = @"LC1120";
                        break;
                    }
                    default: {
                        throw this.CreateInvalidEnumValueException(((long)(v)).ToString(global::System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum");
                    }
                }
                return s;
            }
            
            /// <summary>
            /// Maps the three firmware platform values to their names as text. Unknown is a named
            /// member, so it is written like any other; only unnamed numbers throw.
            /// </summary>
            private string Write10_FirmwarePlatformEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum v) {
                string s = null;
                switch (v) {
                    case global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Unknown: {
                        s = @"Unknown";
                        break;
                    }
                    case global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Leonardo: {
                        s = @"Leonardo";
                        break;
                    }
                    case global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Nucleus: {
                        s = @"Nucleus";
                        break;
                    }
                    default: {
                        throw this.CreateInvalidEnumValueException(((long)(v)).ToString(global::System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum");
                    }
                }
                return s;
            }
            
            /// <summary>
            /// Writes an LCDeviceCapabilityBaseType: the base capability fields, then
            /// FirmwarePlatform, MinimumRequiredFirmwareRevision and DeviceSeries. A
            /// FractionCollectorDeviceCapabilityType passed in is handed to Write18 instead. Write9
            /// already sends that type straight to Write18, so the hand-off here applies when this
            /// method is entered with needType false from elsewhere.
            /// </summary>
            private void Write12_LCDeviceCapabilityBaseType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType o, bool isNullable, bool needType) {
                if ((((object)(o)) == null)) {
                    if (isNullable) {
                        this.WriteNullTagLiteral(n, ns);
                    }
                    return;
                }
                System.Type t;

                // Skipped when Write9 dispatches here, because that path passes needType true.
                if ((needType == false)) {
                    t = o.GetType();
                    if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType))) {
                        // Exact type comparison: only FractionCollectorDeviceCapabilityType is
                        // handed on; other subclasses throw below.
                        if ((t == typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceCapabilityType))) {
                            this.Write18_Item(n, ns, ((global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceCapabilityType)(o)), isNullable, true);
                            return;
                        }
                        else {
                            throw this.CreateUnknownTypeException(((object)(o)));
                        }
                    }
                    else {
                    }
                }
                this.WriteStartElement(n, ns, ((object)(o)), false, null);
                if ((needType == true)) {
                    this.WriteXsiType(@"LCDeviceCapabilityBaseType", @"");
                }

                // The shared base fields are repeated here in the same order as Write9. The
                // reader's Read12 uses paramsRead slots 0 to 10 for these fields plus the three LC
                // fields.
                this.WriteElementString(@"ModuleType", @"", ((string)(o.ModuleType)));
                this.Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)(o.XMLResources)), false, false);
                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a23 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.ChromTraces));
                if ((a23 != null)) {
                    for (int ia23 = 0; (ia23 < ((object)(a23) as System.Collections.ICollection).Count); ia23 = (ia23 + 1)) {
                        this.Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a23[ia23])), false, false);
                    }
                }

                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a24 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.AuxTraces));
                if ((a24 != null)) {
                    for (int ia24 = 0; (ia24 < ((object)(a24) as System.Collections.ICollection).Count); ia24 = (ia24 + 1)) {
                        this.Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a24[ia24])), false, false);
                    }
                }

                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a25 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.MonitorTraces));
                if ((a25 != null)) {
                    for (int ia25 = 0; (ia25 < ((object)(a25) as System.Collections.ICollection).Count); ia25 = (ia25 + 1)) {
                        this.Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)(a25[ia25])), false, false);
                    }
                }

                System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a26 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)(o.ExpectedTraces));
                if ((a26 != null)) {
                    for (int ia26 = 0; (ia26 < ((object)(a26) as System.Collections.ICollection).Count); ia26 = (ia26 + 1)) {
                        this.Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)(a26[ia26])), false, false);
                    }
                }

                this.WriteElementString(@"ModuleShortName", @"", ((string)(o.ModuleShortName)));
                this.WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString(((int)(o.MaxTimeTableEntries))));
                // The LC-specific fields follow the base fields, and Write18 repeats them in the
                // same place before its own additions.
                this.WriteElementString(@"FirmwarePlatform", @"", this.Write10_FirmwarePlatformEnum(o.FirmwarePlatform));
                this.WriteElementString(@"MinimumRequiredFirmwareRevision", @"", ((string)(o.MinimumRequiredFirmwareRevision)));
                this.WriteElementString(@"DeviceSeries", @"", this.Write11_DeviceSeriesEnum(o.DeviceSeries));
                this.WriteEndElement(((object)(o)));
            }
            
            /// <summary>
            /// No callbacks are registered; every type is handled by the direct method calls above.
            /// </summary>
            protected override void InitCallbacks() {
            }
        }

        /// <summary>
        /// Reads an LCCapabilitiesBaseType document back into objects. Each ReadN method consumes
        /// exactly one element, from its start tag through its end tag, and leaves the reader on
        /// the next node. Children may come in any order. A paramsRead array lets each
        /// single-valued field be taken once, and any later duplicate goes to UnknownNode. List
        /// children may repeat and are appended in document order.
        /// </summary>
        public class XmlSerializationReaderLCCapabilitiesBaseType : System.Xml.Serialization.XmlSerializationReader {
            
            /// <summary>
            /// Each idN field holds an element, attribute or type name taken from the reader's name
            /// table in InitIDs. Until InitIDs runs they are null, and every name comparison would
            /// fail.
            /// </summary>
            private string id29_MonitorTraces;
            private string id67_DeviceSeries;
            private string id8_DefaultUnits;
            private string id42_SpectrumProperties;
            private string id56_MethodLower;
            private string id10_UnitDefinition;
            private string id69_InstalledWellplatesResources;
            private string id35_TTEntryProperty;
            private string id21_FirmwareFormatString;
            private string id44_TraceType;
            private string id22_UnitDictionaryType;
            private string id53_SpectrumType;
            private string id37_TraceRampType;
            private string id45_DetectorName;
            private string id13_Type;
            private string id73_IsUIB;
            private string id65_FirmwarePlatform;
            private string id75_UIBDigitalTriggerPinForMSD;
            private string id82_TrayIlluminationSupport;
            private string id17_UnitDescriptionType;
            private string id11_ModuleType;
            private string id4_DeviceCapability;
            private string id38_TraceName;
            private string id62_StatusDriverItems;
            /// <summary>
            /// Holds the type name FractionCollectorDeviceCapabilityType, set in InitIDs. It is
            /// compared with xsi:type values to pick Read18.
            /// </summary>
            private string id25_Item;
            private string id83_IsThermostatSupported;
            private string id36_MethodProperty_Home;
            /// <summary>
            /// The namespace value every element, attribute and xsi:type check in this reader
            /// compares against. It is also set in InitIDs.
            /// </summary>
            private string id2_Item;
            private string id23_DeviceCapabilityBaseType;
            private string id51_X2AxisUnit;
            private string id81_IsAnalyticalScaleSupported;
            private string id27_ChromTraces;
            private string id72_DetectorType;
            private string id43_RawdataChannel;
            private string id55_MethodDefault;
            private string id32_MaxTimeTableEntries;
            private string id24_LCDeviceCapabilityBaseType;
            private string id15_BaseUnit;
            private string id7_DeviceUnitsType;
            private string id28_AuxTraces;
            private string id71_PeakDetectorCapabilityType;
            private string id3_schemaVersion;
            private string id74_IsUIBSignalHosted;
            private string id58_ConfigDefault;
            private string id39_YAxisUnit;
            private string id18_Unit;
            private string id48_SignalIndex;
            private string id60_ConfigDriverItems;
            private string id31_ModuleShortName;
            private string id57_MethodUpper;
            private string id50_XAxisMultiplier;
            private string id59_StatusDefault;
            private string id47_SampleInterval;
            private string id34_TTEntryType;
            private string id70_SupportedPeakDetectors;
            private string id30_ExpectedTraces;
            private string id46_CollectTrace;
            private string id54_XMLResourcesType;
            private string id26_XMLResources;
            private string id6_EMFEvents;
            private string id52_X2AxisMultiplier;
            /// <summary>
            /// id66_Item, id68_Item, id77_Item and id78_Item hold longer names
            /// (MinimumRequiredFirmwareRevision, SupportedFractionCollectorCapabilities,
            /// SupportedFractionCollectorCapabilitiesType and IsExternalContactsBoardSupported), as
            /// assigned in InitIDs.
            /// </summary>
            private string id66_Item;
            private string id78_Item;
            private string id77_Item;
            private string id63_DiagDriverItems;
            private string id40_YAxisMultiplier;
            private string id76_InstalledWellplatesDriverItems;
            private string id12_UnitDefinitionType;
            private string id16_ConversionUnits;
            private string id33_ExpectedTracesProperties;
            private string id5_DeviceUnits;
            private string id41_SignalProperties;
            private string id79_IsMicroScaleSupported;
            private string id64_MethodDriverItems;
            private string id68_Item;
            private string id49_XAxisUnit;
            private string id20_MaskString;
            private string id80_IsPreparativeScaleSupported;
            private string id14_PropertyName;
            private string id19_FormatString;
            private string id61_DeviceCapabilityDriverItems;
            private string id1_LCCapabilitiesBaseType;
            private string id9_ModuleUnits;
            
            /// <summary>
            /// Top-level read. It skips to the first content node and expects an
            /// LCCapabilitiesBaseType element in the id2_Item namespace. A differently named
            /// element throws. If the node is not an element at all, UnknownNode handles it and the
            /// method returns null.
            /// </summary>
            public object Read26_LCCapabilitiesBaseType() {
                object o = null;
                // MoveToContent skips the XML declaration, comments, processing instructions and
                // whitespace, so the name check below sees the real root.
                this.Reader.MoveToContent();
                if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((this.Reader.LocalName == id1_LCCapabilitiesBaseType) 
                                && (this.Reader.NamespaceURI == id2_Item))) {
                        // isNullable true lets a nil root come back as null; checkType true makes
                        // any xsi:type on the root have to name LCCapabilitiesBaseType.
                        o = this.Read25_LCCapabilitiesBaseType(true, true);
                    }
                    else {
                        // Another element at the root is not a recoverable unknown child; it
                        // aborts the whole read.
                        throw this.CreateUnknownNodeException();
                    }
                }
                else {
                    // Reached when the reader stands on something other than an element, for
                    // example at end of input. The return value is then null.
                    this.UnknownNode(null, @":LCCapabilitiesBaseType");
                }
                return ((object)(o));
            }
            
            /// <summary>
            /// Builds one LCCapabilitiesBaseType from the current element. It reads the
            /// schemaVersion attribute, then loops over children, routing DeviceCapability items,
            /// the single DeviceUnits child and EMFEvents integers to their fields. The reader is
            /// left just past the closing tag.
            /// </summary>
            private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType Read25_LCCapabilitiesBaseType(bool isNullable, bool checkType) {
                // The xsi:type attribute is fetched only when the caller wants it checked;
                // otherwise it is null and the type test below is skipped.
                System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
                bool isNull = false;
                if (isNullable) {
                    // ReadNull detects an xsi:nil marker; the null result is returned only after
                    // the type check below, so a nil element with a wrong xsi:type still throws.
                    isNull = this.ReadNull();
                }
                // No subclasses of this type are known here, so any xsi:type other than
                // LCCapabilitiesBaseType in the id2_Item namespace throws.
                if (((checkType 
                            && (xsiType != null)) 
                            && ((xsiType.Name != id1_LCCapabilitiesBaseType) 
                            || (xsiType.Namespace != id2_Item)))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
                if (isNull) {
                    return null;
                }
                global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType();
                // The list properties are created empty up front when the object does not already
                // supply them. A document with no DeviceCapability or EMFEvents elements then
                // still yields non-null lists.
                if ((o.DeviceCapability == null)) {
                    o.DeviceCapability = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>();
                }
                global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> a0 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>)(o.DeviceCapability));
                if ((o.EMFEvents == null)) {
                    o.EMFEvents = new global::System.Collections.Generic.List<int>();
                }
                global::System.Collections.Generic.List<int> a1 = ((global::System.Collections.Generic.List<int>)(o.EMFEvents));
                // Only slots 1 (DeviceUnits) and 2 (schemaVersion) are used; the list fields can
                // repeat and need no slot.
                bool[] paramsRead = new bool[4];
                // Walks the attributes first. schemaVersion is accepted once, namespace
                // declarations are ignored, and anything else goes to UnknownNode without stopping
                // the read.
                while (this.Reader.MoveToNextAttribute()) {
                    if ((!paramsRead[2] 
                                && ((this.Reader.LocalName == id3_schemaVersion) 
                                && (this.Reader.NamespaceURI == id2_Item)))) {
                        o.schemaVersion = this.Reader.Value;
                        paramsRead[2] = true;
                    }
                    else {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)), @":schemaVersion");
                        }
                    }
                }
                // Returns from the last attribute to the element itself. Without this,
                // IsEmptyElement and ReadStartElement would act on an attribute node.
                this.Reader.MoveToElement();
                // A self-closing element such as <LCCapabilitiesBaseType/> has no children. Skip
                // moves past it, and the object is returned with its attribute and empty lists.
                if (this.Reader.IsEmptyElement) {
                    this.Reader.Skip();
                    return o;
                }
                // Consumes the start tag, then MoveToContent skips whitespace and comments to
                // reach the first child or the end tag.
                this.Reader.ReadStartElement();
                this.Reader.MoveToContent();
                // These two counters feed CheckReaderCount, which throws if an iteration leaves
                // the reader where it was, so malformed input cannot spin the loop forever.
                int whileIterations0 = 0;
                int readerCount0 = this.ReaderCount;
                // Runs until the parent's end tag or end of input; the checks inside do not depend
                // on child order, so DeviceUnits may come before or after the DeviceCapability
                // items.
                while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                            && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if (((this.Reader.LocalName == id4_DeviceCapability) 
                                    && (this.Reader.NamespaceURI == id2_Item))) {
                            if ((a0 == null)) {
                                this.Reader.Skip();
                            }
                            else {
                                // Each DeviceCapability element may be a plain, LC or
                                // fraction-collector capability; Read9 resolves which by its
                                // xsi:type and returns it as the base type.
                                a0.Add(this.Read9_DeviceCapabilityBaseType(false, true));
                            }
                        }
                        else {
                            // The first DeviceUnits child is stored. After that the slot is set,
                            // so a second DeviceUnits fails this test and goes to UnknownNode.
                            if ((!paramsRead[1] 
                                        && ((this.Reader.LocalName == id5_DeviceUnits) 
                                        && (this.Reader.NamespaceURI == id2_Item)))) {
                                o.DeviceUnits = this.Read23_DeviceUnitsType(false, true);
                                paramsRead[1] = true;
                            }
                            else {
                                if (((this.Reader.LocalName == id6_EMFEvents) 
                                            && (this.Reader.NamespaceURI == id2_Item))) {
                                    // ReadElementString reads the text and moves past the end tag.
                                    // ToInt32 parses in invariant form, so "42" becomes 42, while
                                    // "4.2" throws FormatException and "3000000000" throws
                                    // OverflowException, ending the read.
                                    a1.Add(System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString()));
                                }
                                else {
                                    // An unexpected element is passed to UnknownNode along with
                                    // the list of expected names; UnknownNode moves past it, so
                                    // the loop continues with the next sibling.
                                    this.UnknownNode(((object)(o)), @":DeviceCapability, :DeviceUnits, :EMFEvents");
                                }
                            }
                        }
                    }
                    else {
                        // Text, CDATA or other non-element content directly inside this element is
                        // also passed to UnknownNode, which consumes the node.
                        this.UnknownNode(((object)(o)), @":DeviceCapability, :DeviceUnits, :EMFEvents");
                    }
                    this.Reader.MoveToContent();
                    // Called after every iteration; each branch above has to advance the reader,
                    // or this check throws.
                    this.CheckReaderCount(ref whileIterations0, ref readerCount0);
                }
                // Consumes the closing tag, leaving the reader positioned for the caller's next
                // sibling.
                this.ReadEndElement();
                return o;
            }
            
            /// <summary>
            /// Builds a DeviceUnitsType: a single DefaultUnits dictionary and any number of
            /// ModuleUnits entries. Attributes other than namespace declarations are treated as
            /// unknown.
            /// </summary>
            private global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType Read23_DeviceUnitsType(bool isNullable, bool checkType) {
                System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
                bool isNull = false;
                if (isNullable) {
                    isNull = this.ReadNull();
                }
                // Only DeviceUnitsType is accepted as an xsi:type; anything else throws.
                if (((checkType 
                            && (xsiType != null)) 
                            && ((xsiType.Name != id7_DeviceUnitsType) 
                            || (xsiType.Namespace != id2_Item)))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
                if (isNull) {
                    return null;
                }
                global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType();
                // ModuleUnits starts as an empty list when the object does not already supply one,
                // so an element with no ModuleUnits children still yields a non-null list.
                if ((o.ModuleUnits == null)) {
                    o.ModuleUnits = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>();
                }
                global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> a2 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>)(o.ModuleUnits));
                // Slot 0 guards DefaultUnits; slot 1 is not used here.
                bool[] paramsRead = new bool[2];
                while (this.Reader.MoveToNextAttribute()) {
                    if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                        this.UnknownNode(((object)(o)));
                    }
                }
                this.Reader.MoveToElement();
                // A self-closing DeviceUnits element yields an object with no DefaultUnits and an
                // empty ModuleUnits list.
                if (this.Reader.IsEmptyElement) {
                    this.Reader.Skip();
                    return o;
                }
                this.Reader.ReadStartElement();
                this.Reader.MoveToContent();
                // Loop guard counters, checked after each child by CheckReaderCount.
                int whileIterations1 = 0;
                int readerCount1 = this.ReaderCount;
                while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                            && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        // DefaultUnits is taken once, and a repeated DefaultUnits element goes to
                        // UnknownNode.
                        if ((!paramsRead[0] 
                                    && ((this.Reader.LocalName == id8_DefaultUnits) 
                                    && (this.Reader.NamespaceURI == id2_Item)))) {
                            o.DefaultUnits = this.Read21_UnitDictionaryType(false, true);
                            paramsRead[0] = true;
                        }
                        else {
                            if (((this.Reader.LocalName == id9_ModuleUnits) 
                                        && (this.Reader.NamespaceURI == id2_Item))) {
                                if ((a2 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    // Each ModuleUnits element appends one entry in document
                                    // order.
                                    a2.Add(this.Read22_DeviceUnitsTypeModuleUnits(false, true));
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
            /// Builds one ModuleUnits entry: its UnitDefinition list and one ModuleType string. The
            /// xsi:type check compares the name with id2_Item, the same value used for the
            /// namespace.
            /// </summary>
            private global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits Read22_DeviceUnitsTypeModuleUnits(bool isNullable, bool checkType) {
                System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
                bool isNull = false;
                if (isNullable) {
                    isNull = this.ReadNull();
                }
                if (((checkType 
                            && (xsiType != null)) 
                            && ((xsiType.Name != id2_Item) 
                            || (xsiType.Namespace != id2_Item)))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
                if (isNull) {
                    return null;
                }
                global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits();
                // An empty UnitDefinition list is created when the object does not already supply
                // one, so later appends always have a target.
                if ((o.UnitDefinition == null)) {
                    o.UnitDefinition = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>();
                }
                global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a3 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)(o.UnitDefinition));
                // Slot 1 guards ModuleType; the list needs no slot.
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
                int whileIterations2 = 0;
                int readerCount2 = this.ReaderCount;
                while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                            && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        // UnitDefinition may repeat without limit; each element is read in full by
                        // Read20 and appended.
                        if (((this.Reader.LocalName == id10_UnitDefinition) 
                                    && (this.Reader.NamespaceURI == id2_Item))) {
                            if ((a3 == null)) {
                                this.Reader.Skip();
                            }
                            else {
                                a3.Add(this.Read20_UnitDefinitionType(false, true));
                            }
                        }
                        else {
                            // The first ModuleType wins; a second one is treated as unknown.
                            if ((!paramsRead[1] 
                                        && ((this.Reader.LocalName == id11_ModuleType) 
                                        && (this.Reader.NamespaceURI == id2_Item)))) {
                                o.ModuleType = this.Reader.ReadElementString();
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
            /// Builds one UnitDefinitionType from Type, PropertyName, a single BaseUnit and
            /// repeated ConversionUnits children. It is called from both the ModuleUnits and
            /// DefaultUnits readers.
            /// </summary>
            private global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType Read20_UnitDefinitionType(bool isNullable, bool checkType) {
                System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
                bool isNull = false;
                if (isNullable) {
                    isNull = this.ReadNull();
                }
                // Only UnitDefinitionType is accepted as xsi:type.
                if (((checkType 
                            && (xsiType != null)) 
                            && ((xsiType.Name != id12_UnitDefinitionType) 
                            || (xsiType.Namespace != id2_Item)))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
                if (isNull) {
                    return null;
                }
                global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType();
                // ConversionUnits starts empty, so a definition with only a base unit still has a
                // usable list.
                if ((o.ConversionUnits == null)) {
                    o.ConversionUnits = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>();
                }
                global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> a4 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>)(o.ConversionUnits));
                // Slots 0 to 2 guard Type, PropertyName and BaseUnit; slot 3 is not used because
                // ConversionUnits can repeat.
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
                int whileIterations3 = 0;
                int readerCount3 = this.ReaderCount;
                while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                            && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        // Each single-valued child is matched on name and namespace together, and
                        // a second copy falls through the chain to UnknownNode.
                        if ((!paramsRead[0] 
                                    && ((this.Reader.LocalName == id13_Type) 
                                    && (this.Reader.NamespaceURI == id2_Item)))) {
                            o.Type = this.Reader.ReadElementString();
                            paramsRead[0] = true;
                        }
                        else {
                            if ((!paramsRead[1] 
                                        && ((this.Reader.LocalName == id14_PropertyName) 
                                        && (this.Reader.NamespaceURI == id2_Item)))) {
                                o.PropertyName = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                if ((!paramsRead[2] 
                                            && ((this.Reader.LocalName == id15_BaseUnit) 
                                            && (this.Reader.NamespaceURI == id2_Item)))) {
                                    // BaseUnit and ConversionUnits share the description reader;
                                    // only where the result is stored differs.
                                    o.BaseUnit = this.Read19_UnitDescriptionType(false, true);
                                    paramsRead[2] = true;
                                }
                                else {
                                    if (((this.Reader.LocalName == id16_ConversionUnits) 
                                                && (this.Reader.NamespaceURI == id2_Item))) {
                                        if ((a4 == null)) {
                                            this.Reader.Skip();
                                        }
                                        else {
                                            // Each ConversionUnits element appends one
                                            // description, in document order.
                                            a4.Add(this.Read19_UnitDescriptionType(false, true));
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
            /// Builds one UnitDescriptionType from four single-valued children: Unit, FormatString,
            /// MaskString and FirmwareFormatString. No lists are involved.
            /// </summary>
            private global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType Read19_UnitDescriptionType(bool isNullable, bool checkType) {
                System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
                bool isNull = false;
                if (isNullable) {
                    isNull = this.ReadNull();
                }
                // Only UnitDescriptionType is accepted as xsi:type.
                if (((checkType 
                            && (xsiType != null)) 
                            && ((xsiType.Name != id17_UnitDescriptionType) 
                            || (xsiType.Namespace != id2_Item)))) {
                    throw this.CreateUnknownTypeException(xsiType);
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
                if (this.Reader.IsEmptyElement) {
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
                        // Each of the four children fills its own slot, 0 to 3. A duplicate goes
                        // to UnknownNode instead of overwriting the first value.
                        if ((!paramsRead[0] 
                                    && ((this.Reader.LocalName == id18_Unit) 
                                    && (this.Reader.NamespaceURI == id2_Item)))) {
                            // The element text must match a UnitEnum spelling exactly, with
                            // matching case. For example, "Time_s" reads as Time_s, while "time_s"
                            // throws.
                            o.Unit = this.Read3_UnitEnum(this.Reader.ReadElementString());
                            paramsRead[0] = true;
                        }
                        else {
                            if ((!paramsRead[1] 
                                        && ((this.Reader.LocalName == id19_FormatString) 
                                        && (this.Reader.NamespaceURI == id2_Item)))) {
                                o.FormatString = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                if ((!paramsRead[2] 
                                            && ((this.Reader.LocalName == id20_MaskString) 
                                            && (this.Reader.NamespaceURI == id2_Item)))) {
                                    o.MaskString = this.Reader.ReadElementString();
                                    paramsRead[2] = true;
                                }
                                else {
                                    if ((!paramsRead[3] 
                                                && ((this.Reader.LocalName == id21_FirmwareFormatString) 
                                                && (this.Reader.NamespaceURI == id2_Item)))) {
                                        o.FirmwareFormatString = this.Reader.ReadElementString();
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
            /// Turns UnitEnum text back into the enum value. It matches the same spellings that
            /// Write3_UnitEnum emits, and the comparison is exact and case-sensitive. Surrounding
            /// whitespace is not trimmed here, so " Percent" does not match.
            /// </summary>
            private global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum Read3_UnitEnum(string s) {
                switch (s) {
                    case @"Undefined": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Undefined;
                    }
                    case @"NoUnit": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.NoUnit;
                    }
                    case @"Time_h": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_h;
                    }
                    case @"Time_m": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_m;
                    }
                    case @"Time_s": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_s;
                    }
                    case @"Time_ms": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_ms;
                    }
                    case @"Time_mus": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_mus;
                    }
                    case @"Pressure_mbar": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_mbar;
                    }
                    case @"Pressure_bar": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_bar;
                    }
                    case @"Pressure_psi": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_psi;
                    }
                    case @"Volume_l": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_l;
                    }
                    case @"Volume_ml": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_ml;
                    }
                    case @"Volume_mul": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_mul;
                    }
                    case @"Flow_ml_min": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_ml_min;
                    }
                    case @"Flow_mul_min": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_mul_min;
                    }
                    case @"FlowRamp_ml_min2": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.FlowRamp_ml_min2;
                    }
                    case @"Percent": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Percent;
                    }
                    case @"Compress_1_bar": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Compress_1_bar;
                    }
                    case @"Temperature_C": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Temperature_C;
                    }
                    case @"Wavelength_nm": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Wavelength_nm;
                    }
                    case @"Absorbance_mAU": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Absorbance_mAU;
                    }
                    case @"Absorbance_AU": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Absorbance_AU;
                    }
                    case @"Luminescence_LU": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Luminescence_LU;
                    }
                    case @"RefractiveIndex_nRIU": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.RefractiveIndex_nRIU;
                    }
                    case @"Counts": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Counts;
                    }
                    case @"Length_cm": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_cm;
                    }
                    case @"Length_mm": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_mm;
                    }
                    case @"Length_mum": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_mum;
                    }
                    case @"Pressure_kPa": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_kPa;
                    }
                    case @"Voltage_V": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_V;
                    }
                    case @"Voltage_mV": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_mV;
                    }
                    case @"Current_A": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_A;
                    }
                    case @"Current_mA": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_mA;
                    }
                    case @"Current_muA": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_muA;
                    }
                    case @"Voltage_KV": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_KV;
                    }
                    case @"Power_W": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Power_W;
                    }
                    case @"Power_mW": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Power_mW;
                    }
                    case @"Pressure_MPa": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_MPa;
                    }
                    case @"Viscosity_cP": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Viscosity_cP;
                    }
                    case @"Molarity_mM": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Molarity_mM;
                    }
                    case @"Volume_nl": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_nl;
                    }
                    case @"Flow_nl_min": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_nl_min;
                    }
                    case @"Angstrom": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Angstrom;
                    }
                    // Unrecognized text throws with the text and the target enum type, stopping
                    // the whole read.
                    default: {
                        throw this.CreateUnknownConstantException(((string)(s)), typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum));
                    }
                }
            }
            
            /// <summary>
            /// Builds a UnitDictionaryType: repeated UnitDefinition children and one ModuleType.
            /// The element is named DefaultUnits where DeviceUnitsType uses it.
            /// </summary>
            private global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType Read21_UnitDictionaryType(bool isNullable, bool checkType) {
                System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
                bool isNull = false;
                if (isNullable) {
                    isNull = this.ReadNull();
                }
                // Only UnitDictionaryType is accepted as xsi:type.
                if (((checkType 
                            && (xsiType != null)) 
                            && ((xsiType.Name != id22_UnitDictionaryType) 
                            || (xsiType.Namespace != id2_Item)))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
                if (isNull) {
                    return null;
                }
                global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType();
                // An empty UnitDefinition list is created up front when the object does not
                // already supply one.
                if ((o.UnitDefinition == null)) {
                    o.UnitDefinition = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>();
                }
                global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a5 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)(o.UnitDefinition));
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
                int whileIterations5 = 0;
                int readerCount5 = this.ReaderCount;
                while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                            && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if (((this.Reader.LocalName == id10_UnitDefinition) 
                                    && (this.Reader.NamespaceURI == id2_Item))) {
                            if ((a5 == null)) {
                                this.Reader.Skip();
                            }
                            else {
                                a5.Add(this.Read20_UnitDefinitionType(false, true));
                            }
                        }
                        else {
                            // Slot 1 guards ModuleType; slot 0 stays unused because UnitDefinition
                            // repeats.
                            if ((!paramsRead[1] 
                                        && ((this.Reader.LocalName == id11_ModuleType) 
                                        && (this.Reader.NamespaceURI == id2_Item)))) {
                                o.ModuleType = this.Reader.ReadElementString();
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
            /// Builds a device capability. If the element carries xsi:type
            /// LCDeviceCapabilityBaseType or FractionCollectorDeviceCapabilityType, the work passes
            /// to the matching reader and its object is returned as the base type. Otherwise a
            /// plain DeviceCapabilityBaseType is filled from the eight base fields.
            /// </summary>
            private global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType Read9_DeviceCapabilityBaseType(bool isNullable, bool checkType) {
                System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
                bool isNull = false;
                if (isNullable) {
                    isNull = this.ReadNull();
                }
                // When xsi:type is present and names something other than the base type, the two
                // known derived names are tried in turn. An unknown name throws.
                if (((checkType 
                            && (xsiType != null)) 
                            && ((xsiType.Name != id23_DeviceCapabilityBaseType) 
                            || (xsiType.Namespace != id2_Item)))) {
                    if (((xsiType.Name == id24_LCDeviceCapabilityBaseType) 
                                && (xsiType.Namespace == id2_Item))) {
                        // checkType false stops the LC reader from fetching and checking xsi:type
                        // again; the type is already settled here.
                        return this.Read12_LCDeviceCapabilityBaseType(isNullable, false);
                    }
                    else {
                        if (((xsiType.Name == id25_Item) 
                                    && (xsiType.Namespace == id2_Item))) {
                            // For example, <DeviceCapability
                            // xsi:type="FractionCollectorDeviceCapabilityType"> comes back as a
                            // FractionCollectorDeviceCapabilityType with all fourteen kinds of
                            // field available.
                            return this.Read18_Item(isNullable, false);
                        }
                        else {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                }
                if (isNull) {
                    return null;
                }
                global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType();
                // The four list properties start empty when the object does not already supply
                // them, so every trace list is non-null after reading.
                if ((o.ChromTraces == null)) {
                    o.ChromTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                }
                global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a6 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.ChromTraces));
                if ((o.AuxTraces == null)) {
                    o.AuxTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                }
                global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a7 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.AuxTraces));
                if ((o.MonitorTraces == null)) {
                    o.MonitorTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                }
                global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a8 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.MonitorTraces));
                if ((o.ExpectedTraces == null)) {
                    o.ExpectedTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                }
                global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a9 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)(o.ExpectedTraces));
                // Slots 0, 1, 6 and 7 guard ModuleType, XMLResources, ModuleShortName and
                // MaxTimeTableEntries. Slots 2 to 5 line up with the repeatable trace lists and
                // stay unused.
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
                int whileIterations6 = 0;
                int readerCount6 = this.ReaderCount;
                while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                            && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if ((!paramsRead[0] 
                                    && ((this.Reader.LocalName == id11_ModuleType) 
                                    && (this.Reader.NamespaceURI == id2_Item)))) {
                            o.ModuleType = this.Reader.ReadElementString();
                            paramsRead[0] = true;
                        }
                        else {
                            if ((!paramsRead[1] 
                                        && ((this.Reader.LocalName == id26_XMLResources) 
                                        && (this.Reader.NamespaceURI == id2_Item)))) {
                                // XMLResources is read in full by Read2 and stored once; a repeat
                                // is sent to UnknownNode.
                                o.XMLResources = this.Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else {
                                // The three SignalProperties lists are told apart only by element
                                // name. Each item may turn out to be SpectrumProperties, depending
                                // on its own xsi:type.
                                if (((this.Reader.LocalName == id27_ChromTraces) 
                                            && (this.Reader.NamespaceURI == id2_Item))) {
                                    if ((a6 == null)) {
                                        this.Reader.Skip();
                                    }
                                    else {
                                        a6.Add(this.Read6_SignalProperties(false, true));
                                    }
                                }
                                else {
                                    if (((this.Reader.LocalName == id28_AuxTraces) 
                                                && (this.Reader.NamespaceURI == id2_Item))) {
                                        if ((a7 == null)) {
                                            this.Reader.Skip();
                                        }
                                        else {
                                            a7.Add(this.Read6_SignalProperties(false, true));
                                        }
                                    }
                                    else {
                                        if (((this.Reader.LocalName == id29_MonitorTraces) 
                                                    && (this.Reader.NamespaceURI == id2_Item))) {
                                            if ((a8 == null)) {
                                                this.Reader.Skip();
                                            }
                                            else {
                                                a8.Add(this.Read6_SignalProperties(false, true));
                                            }
                                        }
                                        else {
                                            if (((this.Reader.LocalName == id30_ExpectedTraces) 
                                                        && (this.Reader.NamespaceURI == id2_Item))) {
                                                if ((a9 == null)) {
                                                    this.Reader.Skip();
                                                }
                                                else {
                                                    // ExpectedTraces items use their own reader and may
                                                    // repeat.
                                                    a9.Add(this.Read8_ExpectedTracesProperties(false, true));
                                                }
                                            }
                                            else {
                                                if ((!paramsRead[6] 
                                                            && ((this.Reader.LocalName == id31_ModuleShortName) 
                                                            && (this.Reader.NamespaceURI == id2_Item)))) {
                                                    o.ModuleShortName = this.Reader.ReadElementString();
                                                    paramsRead[6] = true;
                                                }
                                                else {
                                                    if ((!paramsRead[7] 
                                                                && ((this.Reader.LocalName == id32_MaxTimeTableEntries) 
                                                                && (this.Reader.NamespaceURI == id2_Item)))) {
                                                        // The integer text is parsed in invariant form. For
                                                        // example, "100" gives 100, while empty text throws
                                                        // FormatException.
                                                        o.MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                                        paramsRead[7] = true;
                                                    }
                                                    else {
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
            /// Builds one ExpectedTracesProperties from seven single-valued children, two of which
            /// are enums and one a double. Each child has its own slot, 0 to 6.
            /// </summary>
            private global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties Read8_ExpectedTracesProperties(bool isNullable, bool checkType) {
                System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
                bool isNull = false;
                if (isNullable) {
                    isNull = this.ReadNull();
                }
                // Only ExpectedTracesProperties is accepted as xsi:type.
                if (((checkType 
                            && (xsiType != null)) 
                            && ((xsiType.Name != id33_ExpectedTracesProperties) 
                            || (xsiType.Namespace != id2_Item)))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
                if (isNull) {
                    return null;
                }
                global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties();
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
                int whileIterations7 = 0;
                int readerCount7 = this.ReaderCount;
                while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                            && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if ((!paramsRead[0] 
                                    && ((this.Reader.LocalName == id34_TTEntryType) 
                                    && (this.Reader.NamespaceURI == id2_Item)))) {
                            o.TTEntryType = this.Reader.ReadElementString();
                            paramsRead[0] = true;
                        }
                        else {
                            if ((!paramsRead[1] 
                                        && ((this.Reader.LocalName == id35_TTEntryProperty) 
                                        && (this.Reader.NamespaceURI == id2_Item)))) {
                                o.TTEntryProperty = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                if ((!paramsRead[2] 
                                            && ((this.Reader.LocalName == id36_MethodProperty_Home) 
                                            && (this.Reader.NamespaceURI == id2_Item)))) {
                                    o.MethodProperty_Home = this.Reader.ReadElementString();
                                    paramsRead[2] = true;
                                }
                                else {
                                    if ((!paramsRead[3] 
                                                && ((this.Reader.LocalName == id37_TraceRampType) 
                                                && (this.Reader.NamespaceURI == id2_Item)))) {
                                        // TraceRampType text must be exactly "RampUp" or "StepUp";
                                        // anything else throws from Read7_Item.
                                        o.TraceRampType = this.Read7_Item(this.Reader.ReadElementString());
                                        paramsRead[3] = true;
                                    }
                                    else {
                                        if ((!paramsRead[4] 
                                                    && ((this.Reader.LocalName == id38_TraceName) 
                                                    && (this.Reader.NamespaceURI == id2_Item)))) {
                                            o.TraceName = this.Reader.ReadElementString();
                                            paramsRead[4] = true;
                                        }
                                        else {
                                            if ((!paramsRead[5] 
                                                        && ((this.Reader.LocalName == id39_YAxisUnit) 
                                                        && (this.Reader.NamespaceURI == id2_Item)))) {
                                                o.YAxisUnit = this.Read3_UnitEnum(this.Reader.ReadElementString());
                                                paramsRead[5] = true;
                                            }
                                            else {
                                                if ((!paramsRead[6] 
                                                            && ((this.Reader.LocalName == id40_YAxisMultiplier) 
                                                            && (this.Reader.NamespaceURI == id2_Item)))) {
                                                    o.YAxisMultiplier = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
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
            /// Turns trace ramp text back into the enum value. It accepts only the two spellings
            /// Write7_Item emits.
            /// </summary>
            private global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType Read7_Item(string s) {
                switch (s) {
                    case @"RampUp": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.RampUp;
                    }
                    case @"StepUp": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.StepUp;
                    }
                    default: {
                        throw this.CreateUnknownConstantException(((string)(s)), typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType));
                    }
                }
            }
            
            /// <summary>
            /// Builds a SignalProperties, or passes to Read5 when xsi:type names
            /// SpectrumProperties. Optional fields set their Specified flag as they are read, so
            /// the writer later emits exactly the fields that were present.
            /// </summary>
            private global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties Read6_SignalProperties(bool isNullable, bool checkType) {
                System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
                bool isNull = false;
                if (isNullable) {
                    isNull = this.ReadNull();
                }
                // An xsi:type naming neither SignalProperties nor SpectrumProperties throws.
                if (((checkType 
                            && (xsiType != null)) 
                            && ((xsiType.Name != id41_SignalProperties) 
                            || (xsiType.Namespace != id2_Item)))) {
                    if (((xsiType.Name == id42_SpectrumProperties) 
                                && (xsiType.Namespace == id2_Item))) {
                        // The returned SpectrumProperties is stored in a SignalProperties list,
                        // and the writer's Write6 later spots its exact type and writes it back
                        // with the same xsi:type.
                        return this.Read5_SpectrumProperties(isNullable, false);
                    }
                    else {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                }
                if (isNull) {
                    return null;
                }
                global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties();
                // Nine slots, one for each single-valued child, from RawdataChannel (0) to
                // SignalIndex (8).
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
                int whileIterations8 = 0;
                int readerCount8 = this.ReaderCount;
                while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                            && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if ((!paramsRead[0] 
                                    && ((this.Reader.LocalName == id43_RawdataChannel) 
                                    && (this.Reader.NamespaceURI == id2_Item)))) {
                            o.RawdataChannel = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                            paramsRead[0] = true;
                        }
                        else {
                            if ((!paramsRead[1] 
                                        && ((this.Reader.LocalName == id44_TraceType) 
                                        && (this.Reader.NamespaceURI == id2_Item)))) {
                                // The flag is set before parsing, so if the text is not a valid
                                // integer the exception leaves the flag true and TraceType unset.
                                // The exception still ends the read.
                                o.TraceTypeSpecified = true;
                                o.TraceType = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                if ((!paramsRead[2] 
                                            && ((this.Reader.LocalName == id45_DetectorName) 
                                            && (this.Reader.NamespaceURI == id2_Item)))) {
                                    o.DetectorName = this.Reader.ReadElementString();
                                    paramsRead[2] = true;
                                }
                                else {
                                    if ((!paramsRead[3] 
                                                && ((this.Reader.LocalName == id38_TraceName) 
                                                && (this.Reader.NamespaceURI == id2_Item)))) {
                                        o.TraceName = this.Reader.ReadElementString();
                                        paramsRead[3] = true;
                                    }
                                    else {
                                        if ((!paramsRead[4] 
                                                    && ((this.Reader.LocalName == id39_YAxisUnit) 
                                                    && (this.Reader.NamespaceURI == id2_Item)))) {
                                            o.YAxisUnit = this.Read3_UnitEnum(this.Reader.ReadElementString());
                                            paramsRead[4] = true;
                                        }
                                        else {
                                            if ((!paramsRead[5] 
                                                        && ((this.Reader.LocalName == id40_YAxisMultiplier) 
                                                        && (this.Reader.NamespaceURI == id2_Item)))) {
                                                o.YAxisMultiplier = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                paramsRead[5] = true;
                                            }
                                            else {
                                                if ((!paramsRead[6] 
                                                            && ((this.Reader.LocalName == id46_CollectTrace) 
                                                            && (this.Reader.NamespaceURI == id2_Item)))) {
                                                    // CollectTrace accepts the XML boolean forms "true",
                                                    // "false", "1" and "0"; other text throws.
                                                    o.CollectTraceSpecified = true;
                                                    o.CollectTrace = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                                    paramsRead[6] = true;
                                                }
                                                else {
                                                    if ((!paramsRead[7] 
                                                                && ((this.Reader.LocalName == id47_SampleInterval) 
                                                                && (this.Reader.NamespaceURI == id2_Item)))) {
                                                        o.SampleIntervalSpecified = true;
                                                        o.SampleInterval = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                        paramsRead[7] = true;
                                                    }
                                                    else {
                                                        if ((!paramsRead[8] 
                                                                    && ((this.Reader.LocalName == id48_SignalIndex) 
                                                                    && (this.Reader.NamespaceURI == id2_Item)))) {
                                                            o.SignalIndexSpecified = true;
                                                            o.SignalIndex = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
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
            /// Builds a SpectrumProperties from the nine signal fields plus five spectrum fields.
            /// The matching is repeated here rather than shared with Read6, so a field added to
            /// SignalProperties needs a branch in both readers.
            /// </summary>
            private global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties Read5_SpectrumProperties(bool isNullable, bool checkType) {
                System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
                bool isNull = false;
                if (isNullable) {
                    isNull = this.ReadNull();
                }
                // Only SpectrumProperties is accepted as xsi:type; this reader has no further
                // subtypes.
                if (((checkType 
                            && (xsiType != null)) 
                            && ((xsiType.Name != id42_SpectrumProperties) 
                            || (xsiType.Namespace != id2_Item)))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
                if (isNull) {
                    return null;
                }
                global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties();
                // Fourteen slots: 0 to 8 for the shared signal fields, 9 to 13 for XAxisUnit,
                // XAxisMultiplier, X2AxisUnit, X2AxisMultiplier and SpectrumType.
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
                int whileIterations9 = 0;
                int readerCount9 = this.ReaderCount;
                while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                            && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if ((!paramsRead[0] 
                                    && ((this.Reader.LocalName == id43_RawdataChannel) 
                                    && (this.Reader.NamespaceURI == id2_Item)))) {
                            o.RawdataChannel = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                            paramsRead[0] = true;
                        }
                        else {
                            if ((!paramsRead[1] 
                                        && ((this.Reader.LocalName == id44_TraceType) 
                                        && (this.Reader.NamespaceURI == id2_Item)))) {
                                o.TraceTypeSpecified = true;
                                o.TraceType = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                if ((!paramsRead[2] 
                                            && ((this.Reader.LocalName == id45_DetectorName) 
                                            && (this.Reader.NamespaceURI == id2_Item)))) {
                                    o.DetectorName = this.Reader.ReadElementString();
                                    paramsRead[2] = true;
                                }
                                else {
                                    if ((!paramsRead[3] 
                                                && ((this.Reader.LocalName == id38_TraceName) 
                                                && (this.Reader.NamespaceURI == id2_Item)))) {
                                        o.TraceName = this.Reader.ReadElementString();
                                        paramsRead[3] = true;
                                    }
                                    else {
                                        if ((!paramsRead[4] 
                                                    && ((this.Reader.LocalName == id39_YAxisUnit) 
                                                    && (this.Reader.NamespaceURI == id2_Item)))) {
                                            o.YAxisUnit = this.Read3_UnitEnum(this.Reader.ReadElementString());
                                            paramsRead[4] = true;
                                        }
                                        else {
                                            if ((!paramsRead[5] 
                                                        && ((this.Reader.LocalName == id40_YAxisMultiplier) 
                                                        && (this.Reader.NamespaceURI == id2_Item)))) {
                                                o.YAxisMultiplier = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                paramsRead[5] = true;
                                            }
                                            else {
                                                if ((!paramsRead[6] 
                                                            && ((this.Reader.LocalName == id46_CollectTrace) 
                                                            && (this.Reader.NamespaceURI == id2_Item)))) {
                                                    o.CollectTraceSpecified = true;
                                                    o.CollectTrace = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                                    paramsRead[6] = true;
                                                }
                                                else {
                                                    if ((!paramsRead[7] 
                                                                && ((this.Reader.LocalName == id47_SampleInterval) 
                                                                && (this.Reader.NamespaceURI == id2_Item)))) {
                                                        o.SampleIntervalSpecified = true;
                                                        o.SampleInterval = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                        paramsRead[7] = true;
                                                    }
                                                    else {
                                                        if ((!paramsRead[8] 
                                                                    && ((this.Reader.LocalName == id48_SignalIndex) 
                                                                    && (this.Reader.NamespaceURI == id2_Item)))) {
                                                            o.SignalIndexSpecified = true;
                                                            o.SignalIndex = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                                            paramsRead[8] = true;
                                                        }
                                                        else {
                                                            if ((!paramsRead[9] 
                                                                        && ((this.Reader.LocalName == id49_XAxisUnit) 
                                                                        && (this.Reader.NamespaceURI == id2_Item)))) {
                                                                // XAxisUnit has no Specified flag; if the element is
                                                                // missing, the property keeps whatever value the
                                                                // constructor gave it.
                                                                o.XAxisUnit = this.Read3_UnitEnum(this.Reader.ReadElementString());
                                                                paramsRead[9] = true;
                                                            }
                                                            else {
                                                                if ((!paramsRead[10] 
                                                                            && ((this.Reader.LocalName == id50_XAxisMultiplier) 
                                                                            && (this.Reader.NamespaceURI == id2_Item)))) {
                                                                    o.XAxisMultiplier = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                                    paramsRead[10] = true;
                                                                }
                                                                else {
                                                                    if ((!paramsRead[11] 
                                                                                && ((this.Reader.LocalName == id51_X2AxisUnit) 
                                                                                && (this.Reader.NamespaceURI == id2_Item)))) {
                                                                        // The X2 fields and SpectrumType set their flags on
                                                                        // read, so only fields present in the input are
                                                                        // written out again.
                                                                        o.X2AxisUnitSpecified = true;
                                                                        o.X2AxisUnit = this.Read3_UnitEnum(this.Reader.ReadElementString());
                                                                        paramsRead[11] = true;
                                                                    }
                                                                    else {
                                                                        if ((!paramsRead[12] 
                                                                                    && ((this.Reader.LocalName == id52_X2AxisMultiplier) 
                                                                                    && (this.Reader.NamespaceURI == id2_Item)))) {
                                                                            o.X2AxisMultiplierSpecified = true;
                                                                            o.X2AxisMultiplier = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                                            paramsRead[12] = true;
                                                                        }
                                                                        else {
                                                                            if ((!paramsRead[13] 
                                                                                        && ((this.Reader.LocalName == id53_SpectrumType) 
                                                                                        && (this.Reader.NamespaceURI == id2_Item)))) {
                                                                                o.SpectrumTypeSpecified = true;
                                                                                // "2DSpectrum" reads as Item2DSpectrum and
                                                                                // "3DSpectrum" as Item3DSpectrum. Any other text
                                                                                // throws.
                                                                                o.SpectrumType = this.Read4_SpectrumTypeEnum(this.Reader.ReadElementString());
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
            /// Turns spectrum text back into the enum value. It accepts only "2DSpectrum" and
            /// "3DSpectrum", matched exactly.
            /// </summary>
            private global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum Read4_SpectrumTypeEnum(string s) {
                switch (s) {
                    case @"2DSpectrum": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item2DSpectrum;
                    }
                    case @"3DSpectrum": {
                        return global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item3DSpectrum;
                    }
                    default: {
                        throw this.CreateUnknownConstantException(((string)(s)), typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum));
                    }
                }
            }
            
            /// <summary>
            /// Builds an XMLResourcesType from ten optional string children, each taken once and in
            /// any order.
            /// </summary>
            private global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType Read2_XMLResourcesType(bool isNullable, bool checkType) {
                System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
                bool isNull = false;
                if (isNullable) {
                    isNull = this.ReadNull();
                }
                // Only XMLResourcesType is accepted as xsi:type.
                if (((checkType 
                            && (xsiType != null)) 
                            && ((xsiType.Name != id54_XMLResourcesType) 
                            || (xsiType.Namespace != id2_Item)))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
                if (isNull) {
                    return null;
                }
                global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType();
                // One slot for each of the ten string fields, in the same order as the writer
                // emits them.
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
                int whileIterations10 = 0;
                int readerCount10 = this.ReaderCount;
                while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                            && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if ((!paramsRead[0] 
                                    && ((this.Reader.LocalName == id55_MethodDefault) 
                                    && (this.Reader.NamespaceURI == id2_Item)))) {
                            // Each string is taken as the element's text. A missing element leaves
                            // the property at the value the constructor set.
                            o.MethodDefault = this.Reader.ReadElementString();
                            paramsRead[0] = true;
                        }
                        else {
                            if ((!paramsRead[1] 
                                        && ((this.Reader.LocalName == id56_MethodLower) 
                                        && (this.Reader.NamespaceURI == id2_Item)))) {
                                o.MethodLower = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                if ((!paramsRead[2] 
                                            && ((this.Reader.LocalName == id57_MethodUpper) 
                                            && (this.Reader.NamespaceURI == id2_Item)))) {
                                    o.MethodUpper = this.Reader.ReadElementString();
                                    paramsRead[2] = true;
                                }
                                else {
                                    if ((!paramsRead[3] 
                                                && ((this.Reader.LocalName == id58_ConfigDefault) 
                                                && (this.Reader.NamespaceURI == id2_Item)))) {
                                        o.ConfigDefault = this.Reader.ReadElementString();
                                        paramsRead[3] = true;
                                    }
                                    else {
                                        if ((!paramsRead[4] 
                                                    && ((this.Reader.LocalName == id59_StatusDefault) 
                                                    && (this.Reader.NamespaceURI == id2_Item)))) {
                                            o.StatusDefault = this.Reader.ReadElementString();
                                            paramsRead[4] = true;
                                        }
                                        else {
                                            if ((!paramsRead[5] 
                                                        && ((this.Reader.LocalName == id60_ConfigDriverItems) 
                                                        && (this.Reader.NamespaceURI == id2_Item)))) {
                                                o.ConfigDriverItems = this.Reader.ReadElementString();
                                                paramsRead[5] = true;
                                            }
                                            else {
                                                if ((!paramsRead[6] 
                                                            && ((this.Reader.LocalName == id61_DeviceCapabilityDriverItems) 
                                                            && (this.Reader.NamespaceURI == id2_Item)))) {
                                                    o.DeviceCapabilityDriverItems = this.Reader.ReadElementString();
                                                    paramsRead[6] = true;
                                                }
                                                else {
                                                    if ((!paramsRead[7] 
                                                                && ((this.Reader.LocalName == id62_StatusDriverItems) 
                                                                && (this.Reader.NamespaceURI == id2_Item)))) {
                                                        o.StatusDriverItems = this.Reader.ReadElementString();
                                                        paramsRead[7] = true;
                                                    }
                                                    else {
                                                        if ((!paramsRead[8] 
                                                                    && ((this.Reader.LocalName == id63_DiagDriverItems) 
                                                                    && (this.Reader.NamespaceURI == id2_Item)))) {
                                                            o.DiagDriverItems = this.Reader.ReadElementString();
                                                            paramsRead[8] = true;
                                                        }
                                                        else {
                                                            if ((!paramsRead[9] 
                                                                        && ((this.Reader.LocalName == id64_MethodDriverItems) 
                                                                        && (this.Reader.NamespaceURI == id2_Item)))) {
                                                                o.MethodDriverItems = this.Reader.ReadElementString();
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
            /// Builds a FractionCollectorDeviceCapabilityType. It accepts the base and LC
            /// capability fields plus the fraction-collector capabilities, well-plate resources and
            /// repeated SupportedPeakDetectors. It is reached from Read9 or Read12 with checkType
            /// false after they have matched the type name.
            /// </summary>
            private global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceCapabilityType Read18_Item(bool isNullable, bool checkType) {
                System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
                bool isNull = false;
                if (isNullable) {
                    isNull = this.ReadNull();
                }
                // When entered with checkType true, the xsi:type must name this type; no further
                // subtypes exist.
                if (((checkType 
                            && (xsiType != null)) 
                            && ((xsiType.Name != id25_Item) 
                            || (xsiType.Namespace != id2_Item)))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
                if (isNull) {
                    return null;
                }
                global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceCapabilityType o = new global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceCapabilityType();
                // Five lists, four trace lists and SupportedPeakDetectors, start empty when the
                // object does not already supply them, so none is null after reading.
                if ((o.ChromTraces == null)) {
                    o.ChromTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                }
                global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a16 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.ChromTraces));
                if ((o.AuxTraces == null)) {
                    o.AuxTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                }
                global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a17 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.AuxTraces));
                if ((o.MonitorTraces == null)) {
                    o.MonitorTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                }
                global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a18 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.MonitorTraces));
                if ((o.ExpectedTraces == null)) {
                    o.ExpectedTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                }
                global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a19 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)(o.ExpectedTraces));
                if ((o.SupportedPeakDetectors == null)) {
                    o.SupportedPeakDetectors = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorCapabilityType>();
                }
                global::System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorCapabilityType> a20 = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorCapabilityType>)(o.SupportedPeakDetectors));
                // Slots 0, 1 and 6 to 12 guard single-valued children. Slots 2 to 5 and 13 line up
                // with repeatable lists and are never set.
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
                int whileIterations11 = 0;
                int readerCount11 = this.ReaderCount;
                while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                            && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if ((!paramsRead[0] 
                                    && ((this.Reader.LocalName == id11_ModuleType) 
                                    && (this.Reader.NamespaceURI == id2_Item)))) {
                            o.ModuleType = this.Reader.ReadElementString();
                            paramsRead[0] = true;
                        }
                        else {
                            if ((!paramsRead[1] 
                                        && ((this.Reader.LocalName == id26_XMLResources) 
                                        && (this.Reader.NamespaceURI == id2_Item)))) {
                                o.XMLResources = this.Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else {
                                if (((this.Reader.LocalName == id27_ChromTraces) 
                                            && (this.Reader.NamespaceURI == id2_Item))) {
                                    if ((a16 == null)) {
                                        this.Reader.Skip();
                                    }
                                    else {
                                        a16.Add(this.Read6_SignalProperties(false, true));
                                    }
                                }
                                else {
                                    if (((this.Reader.LocalName == id28_AuxTraces) 
                                                && (this.Reader.NamespaceURI == id2_Item))) {
                                        if ((a17 == null)) {
                                            this.Reader.Skip();
                                        }
                                        else {
                                            a17.Add(this.Read6_SignalProperties(false, true));
                                        }
                                    }
                                    else {
                                        if (((this.Reader.LocalName == id29_MonitorTraces) 
                                                    && (this.Reader.NamespaceURI == id2_Item))) {
                                            if ((a18 == null)) {
                                                this.Reader.Skip();
                                            }
                                            else {
                                                a18.Add(this.Read6_SignalProperties(false, true));
                                            }
                                        }
                                        else {
                                            if (((this.Reader.LocalName == id30_ExpectedTraces) 
                                                        && (this.Reader.NamespaceURI == id2_Item))) {
                                                if ((a19 == null)) {
                                                    this.Reader.Skip();
                                                }
                                                else {
                                                    a19.Add(this.Read8_ExpectedTracesProperties(false, true));
                                                }
                                            }
                                            else {
                                                if ((!paramsRead[6] 
                                                            && ((this.Reader.LocalName == id31_ModuleShortName) 
                                                            && (this.Reader.NamespaceURI == id2_Item)))) {
                                                    o.ModuleShortName = this.Reader.ReadElementString();
                                                    paramsRead[6] = true;
                                                }
                                                else {
                                                    if ((!paramsRead[7] 
                                                                && ((this.Reader.LocalName == id32_MaxTimeTableEntries) 
                                                                && (this.Reader.NamespaceURI == id2_Item)))) {
                                                        o.MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                                        paramsRead[7] = true;
                                                    }
                                                    else {
                                                        if ((!paramsRead[8] 
                                                                    && ((this.Reader.LocalName == id65_FirmwarePlatform) 
                                                                    && (this.Reader.NamespaceURI == id2_Item)))) {
                                                            // An enum field read from text. "Unknown" is a valid
                                                            // spelling here; text with no matching member
                                                            // throws.
                                                            o.FirmwarePlatform = this.Read10_FirmwarePlatformEnum(this.Reader.ReadElementString());
                                                            paramsRead[8] = true;
                                                        }
                                                        else {
                                                            if ((!paramsRead[9] 
                                                                        && ((this.Reader.LocalName == id66_Item) 
                                                                        && (this.Reader.NamespaceURI == id2_Item)))) {
                                                                // Converting a string to a string with the invariant
                                                                // culture leaves the text unchanged, so the revision
                                                                // is stored exactly as it appears.
                                                                o.MinimumRequiredFirmwareRevision = System.Convert.ToString(this.Reader.ReadElementString(), global::System.Globalization.CultureInfo.InvariantCulture);
                                                                paramsRead[9] = true;
                                                            }
                                                            else {
                                                                if ((!paramsRead[10] 
                                                                            && ((this.Reader.LocalName == id67_DeviceSeries) 
                                                                            && (this.Reader.NamespaceURI == id2_Item)))) {
                                                                    o.DeviceSeries = this.Read11_DeviceSeriesEnum(this.Reader.ReadElementString());
                                                                    paramsRead[10] = true;
                                                                }
                                                                else {
                                                                    if ((!paramsRead[11] 
                                                                                && ((this.Reader.LocalName == id68_Item) 
                                                                                && (this.Reader.NamespaceURI == id2_Item)))) {
                                                                        // The capabilities child is read in full by Read14
                                                                        // and stored once; a duplicate goes to UnknownNode.
                                                                        o.SupportedFractionCollectorCapabilities = this.Read14_Item(false, true);
                                                                        paramsRead[11] = true;
                                                                    }
                                                                    else {
                                                                        if ((!paramsRead[12] 
                                                                                    && ((this.Reader.LocalName == id69_InstalledWellplatesResources) 
                                                                                    && (this.Reader.NamespaceURI == id2_Item)))) {
                                                                            o.InstalledWellplatesResources = this.Read15_Item(false, true);
                                                                            paramsRead[12] = true;
                                                                        }
                                                                        else {
                                                                            // SupportedPeakDetectors may repeat. Each element
                                                                            // becomes one PeakDetectorCapabilityType, appended
                                                                            // in document order.
                                                                            if (((this.Reader.LocalName == id70_SupportedPeakDetectors) 
                                                                                        && (this.Reader.NamespaceURI == id2_Item))) {
                                                                                if ((a20 == null)) {
                                                                                    this.Reader.Skip();
                                                                                }
                                                                                else {
                                                                                    a20.Add(this.Read17_PeakDetectorCapabilityType(false, true));
                                                                                }
                                                                            }
                                                                            else {
                                                                                this.UnknownNode(((object)(o)), @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries, :SupportedFractionCollectorCapabilities, :InstalledWellplatesResources, :SupportedPeakDetectors");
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
                        this.UnknownNode(((object)(o)), @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries, :SupportedFractionCollectorCapabilities, :InstalledWellplatesResources, :SupportedPeakDetectors");
                    }
                    this.Reader.MoveToContent();
                    this.CheckReaderCount(ref whileIterations11, ref readerCount11);
                }
                this.ReadEndElement();
                return o;
            }
            
            /// <summary>
            /// Builds one PeakDetectorCapabilityType from six single-valued children, two of them
            /// optional with Specified flags.
            /// </summary>
            private global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorCapabilityType Read17_PeakDetectorCapabilityType(bool isNullable, bool checkType) {
                System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
                bool isNull = false;
                if (isNullable) {
                    isNull = this.ReadNull();
                }
                // Only PeakDetectorCapabilityType is accepted as xsi:type.
                if (((checkType 
                            && (xsiType != null)) 
                            && ((xsiType.Name != id71_PeakDetectorCapabilityType) 
                            || (xsiType.Namespace != id2_Item)))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
                if (isNull) {
                    return null;
                }
                global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorCapabilityType o = new global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorCapabilityType();
                bool[] paramsRead = new bool[6];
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
                int whileIterations12 = 0;
                int readerCount12 = this.ReaderCount;
                while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                            && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if ((!paramsRead[0] 
                                    && ((this.Reader.LocalName == id11_ModuleType) 
                                    && (this.Reader.NamespaceURI == id2_Item)))) {
                            o.ModuleType = this.Reader.ReadElementString();
                            paramsRead[0] = true;
                        }
                        else {
                            if ((!paramsRead[1] 
                                        && ((this.Reader.LocalName == id72_DetectorType) 
                                        && (this.Reader.NamespaceURI == id2_Item)))) {
                                // DetectorType text must match one of the six names Read16 knows,
                                // such as "DAD"; anything else throws.
                                o.DetectorType = this.Read16_DetectorTypeEnum(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                if ((!paramsRead[2] 
                                            && ((this.Reader.LocalName == id18_Unit) 
                                            && (this.Reader.NamespaceURI == id2_Item)))) {
                                    o.Unit = this.Read3_UnitEnum(this.Reader.ReadElementString());
                                    paramsRead[2] = true;
                                }
                                else {
                                    if ((!paramsRead[3] 
                                                && ((this.Reader.LocalName == id73_IsUIB) 
                                                && (this.Reader.NamespaceURI == id2_Item)))) {
                                        // IsUIB has no Specified flag; if the element is missing,
                                        // the property keeps the value the constructor gave it.
                                        o.IsUIB = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                        paramsRead[3] = true;
                                    }
                                    else {
                                        if ((!paramsRead[4] 
                                                    && ((this.Reader.LocalName == id74_IsUIBSignalHosted) 
                                                    && (this.Reader.NamespaceURI == id2_Item)))) {
                                            // These two optional fields set their flags on read,
                                            // so the writer emits them only when the input had
                                            // them.
                                            o.IsUIBSignalHostedSpecified = true;
                                            o.IsUIBSignalHosted = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                            paramsRead[4] = true;
                                        }
                                        else {
                                            if ((!paramsRead[5] 
                                                        && ((this.Reader.LocalName == id75_UIBDigitalTriggerPinForMSD) 
                                                        && (this.Reader.NamespaceURI == id2_Item)))) {
                                                o.UIBDigitalTriggerPinForMSDSpecified = true;
                                                o.UIBDigitalTriggerPinForMSD = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                                paramsRead[5] = true;
                                            }
                                            else {
                                                this.UnknownNode(((object)(o)), @":ModuleType, :DetectorType, :Unit, :IsUIB, :IsUIBSignalHosted, :UIBDigitalTriggerPinForMSD");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else {
                        this.UnknownNode(((object)(o)), @":ModuleType, :DetectorType, :Unit, :IsUIB, :IsUIBSignalHosted, :UIBDigitalTriggerPinForMSD");
                    }
                    this.Reader.MoveToContent();
                    this.CheckReaderCount(ref whileIterations12, ref readerCount12);
                }
                this.ReadEndElement();
                return o;
            }
            
            /// <summary>
            /// Turns detector type text back into the enum value. It accepts the same six spellings
            /// that Write16 emits, matched exactly.
            /// </summary>
            private global::Agilent.LCDrivers.FractionCollector.Serializer.DetectorTypeEnum Read16_DetectorTypeEnum(string s) {
                switch (s) {
                    case @"DAD": {
                        return global::Agilent.LCDrivers.FractionCollector.Serializer.DetectorTypeEnum.DAD;
                    }
                    case @"MWD": {
                        return global::Agilent.LCDrivers.FractionCollector.Serializer.DetectorTypeEnum.MWD;
                    }
                    case @"FLD": {
                        return global::Agilent.LCDrivers.FractionCollector.Serializer.DetectorTypeEnum.FLD;
                    }
                    case @"VWD": {
                        return global::Agilent.LCDrivers.FractionCollector.Serializer.DetectorTypeEnum.VWD;
                    }
                    case @"RID": {
                        return global::Agilent.LCDrivers.FractionCollector.Serializer.DetectorTypeEnum.RID;
                    }
                    case @"UIB": {
                        return global::Agilent.LCDrivers.FractionCollector.Serializer.DetectorTypeEnum.UIB;
                    }
                    default: {
                        throw this.CreateUnknownConstantException(((string)(s)), typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.DetectorTypeEnum));
                    }
                }
            }
            
            /// <summary>
            /// Builds the InstalledWellplatesResources child, which holds one string field. The
            /// xsi:type check compares the name with id2_Item, as Read22 does.
            /// </summary>
            private global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceCapabilityTypeInstalledWellplatesResources Read15_Item(bool isNullable, bool checkType) {
                System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
                bool isNull = false;
                if (isNullable) {
                    isNull = this.ReadNull();
                }
                if (((checkType 
                            && (xsiType != null)) 
                            && ((xsiType.Name != id2_Item) 
                            || (xsiType.Namespace != id2_Item)))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
                if (isNull) {
                    return null;
                }
                global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceCapabilityTypeInstalledWellplatesResources o = new global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceCapabilityTypeInstalledWellplatesResources();
                // One slot, for InstalledWellplatesDriverItems; a second copy of that element goes
                // to UnknownNode.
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
                int whileIterations13 = 0;
                int readerCount13 = this.ReaderCount;
                while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                            && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if ((!paramsRead[0] 
                                    && ((this.Reader.LocalName == id76_InstalledWellplatesDriverItems) 
                                    && (this.Reader.NamespaceURI == id2_Item)))) {
                            o.InstalledWellplatesDriverItems = this.Reader.ReadElementString();
                            paramsRead[0] = true;
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":InstalledWellplatesDriverItems");
                        }
                    }
                    else {
                        this.UnknownNode(((object)(o)), @":InstalledWellplatesDriverItems");
                    }
                    this.Reader.MoveToContent();
                    this.CheckReaderCount(ref whileIterations13, ref readerCount13);
                }
                this.ReadEndElement();
                return o;
            }
            
            /// <summary>
            /// Builds SupportedFractionCollectorCapabilitiesType from five booleans and one enum.
            /// Each child is taken once, in any order.
            /// </summary>
            private global::Agilent.LCDrivers.FractionCollector.Serializer.SupportedFractionCollectorCapabilitiesType Read14_Item(bool isNullable, bool checkType) {
                System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
                bool isNull = false;
                if (isNullable) {
                    isNull = this.ReadNull();
                }
                // The xsi:type must equal id77_Item, which InitIDs sets to
                // SupportedFractionCollectorCapabilitiesType.
                if (((checkType 
                            && (xsiType != null)) 
                            && ((xsiType.Name != id77_Item) 
                            || (xsiType.Namespace != id2_Item)))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
                if (isNull) {
                    return null;
                }
                global::Agilent.LCDrivers.FractionCollector.Serializer.SupportedFractionCollectorCapabilitiesType o = new global::Agilent.LCDrivers.FractionCollector.Serializer.SupportedFractionCollectorCapabilitiesType();
                bool[] paramsRead = new bool[6];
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
                int whileIterations14 = 0;
                int readerCount14 = this.ReaderCount;
                while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                            && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        // id78_Item holds IsExternalContactsBoardSupported, matching the element
                        // the writer emits first.
                        if ((!paramsRead[0] 
                                    && ((this.Reader.LocalName == id78_Item) 
                                    && (this.Reader.NamespaceURI == id2_Item)))) {
                            // XML boolean text: "true" or "1" gives true, "false" or "0" gives
                            // false, and anything else throws.
                            o.IsExternalContactsBoardSupported = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                            paramsRead[0] = true;
                        }
                        else {
                            if ((!paramsRead[1] 
                                        && ((this.Reader.LocalName == id79_IsMicroScaleSupported) 
                                        && (this.Reader.NamespaceURI == id2_Item)))) {
                                o.IsMicroScaleSupported = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                if ((!paramsRead[2] 
                                            && ((this.Reader.LocalName == id80_IsPreparativeScaleSupported) 
                                            && (this.Reader.NamespaceURI == id2_Item)))) {
                                    o.IsPreparativeScaleSupported = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                    paramsRead[2] = true;
                                }
                                else {
                                    if ((!paramsRead[3] 
                                                && ((this.Reader.LocalName == id81_IsAnalyticalScaleSupported) 
                                                && (this.Reader.NamespaceURI == id2_Item)))) {
                                        o.IsAnalyticalScaleSupported = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                        paramsRead[3] = true;
                                    }
                                    else {
                                        if ((!paramsRead[4] 
                                                    && ((this.Reader.LocalName == id82_TrayIlluminationSupport) 
                                                    && (this.Reader.NamespaceURI == id2_Item)))) {
                                            // Illumination text must be exactly "Always",
                                            // "SerialNumberDependent" or "Never".
                                            o.TrayIlluminationSupport = this.Read13_TrayIlluminationSupportEnum(this.Reader.ReadElementString());
                                            paramsRead[4] = true;
                                        }
                                        else {
                                            if ((!paramsRead[5] 
                                                        && ((this.Reader.LocalName == id83_IsThermostatSupported) 
                                                        && (this.Reader.NamespaceURI == id2_Item)))) {
                                                o.IsThermostatSupported = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                                paramsRead[5] = true;
                                            }
                                            else {
                                                this.UnknownNode(((object)(o)), @":IsExternalContactsBoardSupported, :IsMicroScaleSupported, :IsPreparativeScaleSupported, :IsAnalyticalScaleSupported, :TrayIlluminationSupport, :IsThermostatSupported");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else {
                        this.UnknownNode(((object)(o)), @":IsExternalContactsBoardSupported, :IsMicroScaleSupported, :IsPreparativeScaleSupported, :IsAnalyticalScaleSupported, :TrayIlluminationSupport, :IsThermostatSupported");
                    }
                    this.Reader.MoveToContent();
                    this.CheckReaderCount(ref whileIterations14, ref readerCount14);
                }
                this.ReadEndElement();
                return o;
            }
            
            /// <summary>
            /// Turns tray illumination text back into the enum value, matching the three spellings
            /// Write13 emits.
            /// </summary>
            private global::Agilent.LCDrivers.FractionCollector.Serializer.TrayIlluminationSupportEnum Read13_TrayIlluminationSupportEnum(string s) {
                switch (s) {
                    case @"Always": {
                        return global::Agilent.LCDrivers.FractionCollector.Serializer.TrayIlluminationSupportEnum.Always;
                    }
                    case @"SerialNumberDependent": {
                        return global::Agilent.LCDrivers.FractionCollector.Serializer.TrayIlluminationSupportEnum.SerialNumberDependent;
                    }
                    case @"Never": {
                        return global::Agilent.LCDrivers.FractionCollector.Serializer.TrayIlluminationSupportEnum.Never;
                    }
                    default: {
                        throw this.CreateUnknownConstantException(((string)(s)), typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.TrayIlluminationSupportEnum));
                    }
                }
            }
            
            /// <summary>
            /// Turns device series text back into the enum value. It accepts exactly the two
            /// spellings Write11 emits.
            /// </summary>
            private global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum Read11_DeviceSeriesEnum(string s) {
                switch (s) {
                    case @"LC11001200": {
                        return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC11001200;
                    }
                    case @"LC1120": {
                        return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC1120;
                    }
                    default: {
                        throw this.CreateUnknownConstantException(((string)(s)), typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum));
                    }
                }
            }
            
            /// <summary>
            /// Turns firmware platform text back into the enum value. It accepts the three
            /// spellings Write10 emits, including "Unknown".
            /// </summary>
            private global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum Read10_FirmwarePlatformEnum(string s) {
                switch (s) {
                    case @"Unknown": {
                        return global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Unknown;
                    }
                    case @"Leonardo": {
                        return global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Leonardo;
                    }
                    case @"Nucleus": {
                        return global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Nucleus;
                    }
                    default: {
                        throw this.CreateUnknownConstantException(((string)(s)), typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum));
                    }
                }
            }
            
            /// <summary>
            /// Builds an LCDeviceCapabilityBaseType from the base fields plus FirmwarePlatform,
            /// MinimumRequiredFirmwareRevision and DeviceSeries. It passes to Read18 when xsi:type
            /// names the fraction collector type.
            /// </summary>
            private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType Read12_LCDeviceCapabilityBaseType(bool isNullable, bool checkType) {
                System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
                bool isNull = false;
                if (isNullable) {
                    isNull = this.ReadNull();
                }
                // An xsi:type naming neither this type nor the fraction collector type throws.
                // Read9 never sends other names here, because it checks both names before calling.
                if (((checkType 
                            && (xsiType != null)) 
                            && ((xsiType.Name != id24_LCDeviceCapabilityBaseType) 
                            || (xsiType.Namespace != id2_Item)))) {
                    if (((xsiType.Name == id25_Item) 
                                && (xsiType.Namespace == id2_Item))) {
                        // checkType false stops Read18 from checking xsi:type again.
                        return this.Read18_Item(isNullable, false);
                    }
                    else {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                }
                if (isNull) {
                    return null;
                }
                global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType();
                if ((o.ChromTraces == null)) {
                    o.ChromTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                }
                global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a23 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.ChromTraces));
                if ((o.AuxTraces == null)) {
                    o.AuxTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                }
                global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a24 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.AuxTraces));
                if ((o.MonitorTraces == null)) {
                    o.MonitorTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                }
                global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a25 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.MonitorTraces));
                if ((o.ExpectedTraces == null)) {
                    o.ExpectedTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                }
                global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a26 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)(o.ExpectedTraces));
                // Eleven slots: 0, 1 and 6 to 10 for single-valued fields; 2 to 5 line up with the
                // repeatable trace lists.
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
                int whileIterations15 = 0;
                int readerCount15 = this.ReaderCount;
                while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                            && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if ((!paramsRead[0] 
                                    && ((this.Reader.LocalName == id11_ModuleType) 
                                    && (this.Reader.NamespaceURI == id2_Item)))) {
                            o.ModuleType = this.Reader.ReadElementString();
                            paramsRead[0] = true;
                        }
                        else {
                            if ((!paramsRead[1] 
                                        && ((this.Reader.LocalName == id26_XMLResources) 
                                        && (this.Reader.NamespaceURI == id2_Item)))) {
                                o.XMLResources = this.Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else {
                                if (((this.Reader.LocalName == id27_ChromTraces) 
                                            && (this.Reader.NamespaceURI == id2_Item))) {
                                    if ((a23 == null)) {
                                        this.Reader.Skip();
                                    }
                                    else {
                                        a23.Add(this.Read6_SignalProperties(false, true));
                                    }
                                }
                                else {
                                    if (((this.Reader.LocalName == id28_AuxTraces) 
                                                && (this.Reader.NamespaceURI == id2_Item))) {
                                        if ((a24 == null)) {
                                            this.Reader.Skip();
                                        }
                                        else {
                                            a24.Add(this.Read6_SignalProperties(false, true));
                                        }
                                    }
                                    else {
                                        if (((this.Reader.LocalName == id29_MonitorTraces) 
                                                    && (this.Reader.NamespaceURI == id2_Item))) {
                                            if ((a25 == null)) {
                                                this.Reader.Skip();
                                            }
                                            else {
                                                a25.Add(this.Read6_SignalProperties(false, true));
                                            }
                                        }
                                        else {
                                            if (((this.Reader.LocalName == id30_ExpectedTraces) 
                                                        && (this.Reader.NamespaceURI == id2_Item))) {
                                                if ((a26 == null)) {
                                                    this.Reader.Skip();
                                                }
                                                else {
                                                    a26.Add(this.Read8_ExpectedTracesProperties(false, true));
                                                }
                                            }
                                            else {
                                                if ((!paramsRead[6] 
                                                            && ((this.Reader.LocalName == id31_ModuleShortName) 
                                                            && (this.Reader.NamespaceURI == id2_Item)))) {
                                                    o.ModuleShortName = this.Reader.ReadElementString();
                                                    paramsRead[6] = true;
                                                }
                                                else {
                                                    if ((!paramsRead[7] 
                                                                && ((this.Reader.LocalName == id32_MaxTimeTableEntries) 
                                                                && (this.Reader.NamespaceURI == id2_Item)))) {
                                                        o.MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                                        paramsRead[7] = true;
                                                    }
                                                    else {
                                                        if ((!paramsRead[8] 
                                                                    && ((this.Reader.LocalName == id65_FirmwarePlatform) 
                                                                    && (this.Reader.NamespaceURI == id2_Item)))) {
                                                            // FirmwarePlatform and DeviceSeries go through the
                                                            // same enum readers that Read18 uses, so both types
                                                            // accept identical spellings.
                                                            o.FirmwarePlatform = this.Read10_FirmwarePlatformEnum(this.Reader.ReadElementString());
                                                            paramsRead[8] = true;
                                                        }
                                                        else {
                                                            if ((!paramsRead[9] 
                                                                        && ((this.Reader.LocalName == id66_Item) 
                                                                        && (this.Reader.NamespaceURI == id2_Item)))) {
                                                                o.MinimumRequiredFirmwareRevision = System.Convert.ToString(this.Reader.ReadElementString(), global::System.Globalization.CultureInfo.InvariantCulture);
                                                                paramsRead[9] = true;
                                                            }
                                                            else {
                                                                if ((!paramsRead[10] 
                                                                            && ((this.Reader.LocalName == id67_DeviceSeries) 
                                                                            && (this.Reader.NamespaceURI == id2_Item)))) {
                                                                    o.DeviceSeries = this.Read11_DeviceSeriesEnum(this.Reader.ReadElementString());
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
            /// No callbacks are registered; every element is routed by the name checks in the Read
            /// methods.
            /// </summary>
            protected override void InitCallbacks() {
            }
            
            /// <summary>
            /// Atomizes every name this reader compares against through the reader's NameTable. The
            /// base reader calls this before any Read method runs, so the fields are set by the
            /// time names are compared. LocalName and NamespaceURI strings come from the same
            /// table, so matching names share one string instance and compare quickly. Adding a new
            /// element means adding a field here as well.
            /// </summary>
            protected override void InitIDs() {
                this.id29_MonitorTraces = this.Reader.NameTable.Add(@"MonitorTraces");
                this.id67_DeviceSeries = this.Reader.NameTable.Add(@"DeviceSeries");
                this.id8_DefaultUnits = this.Reader.NameTable.Add(@"DefaultUnits");
                this.id42_SpectrumProperties = this.Reader.NameTable.Add(@"SpectrumProperties");
                this.id56_MethodLower = this.Reader.NameTable.Add(@"MethodLower");
                this.id10_UnitDefinition = this.Reader.NameTable.Add(@"UnitDefinition");
                this.id69_InstalledWellplatesResources = this.Reader.NameTable.Add(@"InstalledWellplatesResources");
                this.id35_TTEntryProperty = this.Reader.NameTable.Add(@"TTEntryProperty");
                this.id21_FirmwareFormatString = this.Reader.NameTable.Add(@"FirmwareFormatString");
                this.id44_TraceType = this.Reader.NameTable.Add(@"TraceType");
                this.id22_UnitDictionaryType = this.Reader.NameTable.Add(@"UnitDictionaryType");
                this.id53_SpectrumType = this.Reader.NameTable.Add(@"SpectrumType");
                this.id37_TraceRampType = this.Reader.NameTable.Add(@"TraceRampType");
                this.id45_DetectorName = this.Reader.NameTable.Add(@"DetectorName");
                this.id13_Type = this.Reader.NameTable.Add(@"Type");
                this.id73_IsUIB = this.Reader.NameTable.Add(@"IsUIB");
                this.id65_FirmwarePlatform = this.Reader.NameTable.Add(@"FirmwarePlatform");
                this.id75_UIBDigitalTriggerPinForMSD = this.Reader.NameTable.Add(@"UIBDigitalTriggerPinForMSD");
                this.id82_TrayIlluminationSupport = this.Reader.NameTable.Add(@"TrayIlluminationSupport");
                this.id17_UnitDescriptionType = this.Reader.NameTable.Add(@"UnitDescriptionType");
                this.id11_ModuleType = this.Reader.NameTable.Add(@"ModuleType");
                this.id4_DeviceCapability = this.Reader.NameTable.Add(@"DeviceCapability");
                this.id38_TraceName = this.Reader.NameTable.Add(@"TraceName");
                this.id62_StatusDriverItems = this.Reader.NameTable.Add(@"StatusDriverItems");
                // id25_Item holds a type name, not an element name; it is compared only with
                // xsi:type values.
                this.id25_Item = this.Reader.NameTable.Add(@"FractionCollectorDeviceCapabilityType");
                this.id83_IsThermostatSupported = this.Reader.NameTable.Add(@"IsThermostatSupported");
                this.id36_MethodProperty_Home = this.Reader.NameTable.Add(@"MethodProperty_Home");
                // id2_Item serves as the namespace in every name check.
                this.id2_Item = this.Reader.NameTable.Add(@"");
                this.id23_DeviceCapabilityBaseType = this.Reader.NameTable.Add(@"DeviceCapabilityBaseType");
                this.id51_X2AxisUnit = this.Reader.NameTable.Add(@"X2AxisUnit");
                this.id81_IsAnalyticalScaleSupported = this.Reader.NameTable.Add(@"IsAnalyticalScaleSupported");
                this.id27_ChromTraces = this.Reader.NameTable.Add(@"ChromTraces");
                this.id72_DetectorType = this.Reader.NameTable.Add(@"DetectorType");
                this.id43_RawdataChannel = this.Reader.NameTable.Add(@"RawdataChannel");
                this.id55_MethodDefault = this.Reader.NameTable.Add(@"MethodDefault");
                this.id32_MaxTimeTableEntries = this.Reader.NameTable.Add(@"MaxTimeTableEntries");
                this.id24_LCDeviceCapabilityBaseType = this.Reader.NameTable.Add(@"LCDeviceCapabilityBaseType");
                this.id15_BaseUnit = this.Reader.NameTable.Add(@"BaseUnit");
                this.id7_DeviceUnitsType = this.Reader.NameTable.Add(@"DeviceUnitsType");
                this.id28_AuxTraces = this.Reader.NameTable.Add(@"AuxTraces");
                this.id71_PeakDetectorCapabilityType = this.Reader.NameTable.Add(@"PeakDetectorCapabilityType");
                this.id3_schemaVersion = this.Reader.NameTable.Add(@"schemaVersion");
                this.id74_IsUIBSignalHosted = this.Reader.NameTable.Add(@"IsUIBSignalHosted");
                this.id58_ConfigDefault = this.Reader.NameTable.Add(@"ConfigDefault");
                this.id39_YAxisUnit = this.Reader.NameTable.Add(@"YAxisUnit");
                this.id18_Unit = this.Reader.NameTable.Add(@"Unit");
                this.id48_SignalIndex = this.Reader.NameTable.Add(@"SignalIndex");
                this.id60_ConfigDriverItems = this.Reader.NameTable.Add(@"ConfigDriverItems");
                this.id31_ModuleShortName = this.Reader.NameTable.Add(@"ModuleShortName");
                this.id57_MethodUpper = this.Reader.NameTable.Add(@"MethodUpper");
                this.id50_XAxisMultiplier = this.Reader.NameTable.Add(@"XAxisMultiplier");
                this.id59_StatusDefault = this.Reader.NameTable.Add(@"StatusDefault");
                this.id47_SampleInterval = this.Reader.NameTable.Add(@"SampleInterval");
                this.id34_TTEntryType = this.Reader.NameTable.Add(@"TTEntryType");
                this.id70_SupportedPeakDetectors = this.Reader.NameTable.Add(@"SupportedPeakDetectors");
                this.id30_ExpectedTraces = this.Reader.NameTable.Add(@"ExpectedTraces");
                this.id46_CollectTrace = this.Reader.NameTable.Add(@"CollectTrace");
                this.id54_XMLResourcesType = this.Reader.NameTable.Add(@"XMLResourcesType");
                this.id26_XMLResources = this.Reader.NameTable.Add(@"XMLResources");
                this.id6_EMFEvents = this.Reader.NameTable.Add(@"EMFEvents");
                this.id52_X2AxisMultiplier = this.Reader.NameTable.Add(@"X2AxisMultiplier");
                this.id66_Item = this.Reader.NameTable.Add(@"MinimumRequiredFirmwareRevision");
                this.id78_Item = this.Reader.NameTable.Add(@"IsExternalContactsBoardSupported");
                this.id77_Item = this.Reader.NameTable.Add(@"SupportedFractionCollectorCapabilitiesType");
                this.id63_DiagDriverItems = this.Reader.NameTable.Add(@"DiagDriverItems");
                this.id40_YAxisMultiplier = this.Reader.NameTable.Add(@"YAxisMultiplier");
                this.id76_InstalledWellplatesDriverItems = this.Reader.NameTable.Add(@"InstalledWellplatesDriverItems");
                this.id12_UnitDefinitionType = this.Reader.NameTable.Add(@"UnitDefinitionType");
                this.id16_ConversionUnits = this.Reader.NameTable.Add(@"ConversionUnits");
                this.id33_ExpectedTracesProperties = this.Reader.NameTable.Add(@"ExpectedTracesProperties");
                this.id5_DeviceUnits = this.Reader.NameTable.Add(@"DeviceUnits");
                this.id41_SignalProperties = this.Reader.NameTable.Add(@"SignalProperties");
                this.id79_IsMicroScaleSupported = this.Reader.NameTable.Add(@"IsMicroScaleSupported");
                this.id64_MethodDriverItems = this.Reader.NameTable.Add(@"MethodDriverItems");
                this.id68_Item = this.Reader.NameTable.Add(@"SupportedFractionCollectorCapabilities");
                this.id49_XAxisUnit = this.Reader.NameTable.Add(@"XAxisUnit");
                this.id20_MaskString = this.Reader.NameTable.Add(@"MaskString");
                this.id80_IsPreparativeScaleSupported = this.Reader.NameTable.Add(@"IsPreparativeScaleSupported");
                this.id14_PropertyName = this.Reader.NameTable.Add(@"PropertyName");
                this.id19_FormatString = this.Reader.NameTable.Add(@"FormatString");
                this.id61_DeviceCapabilityDriverItems = this.Reader.NameTable.Add(@"DeviceCapabilityDriverItems");
                this.id1_LCCapabilitiesBaseType = this.Reader.NameTable.Add(@"LCCapabilitiesBaseType");
                this.id9_ModuleUnits = this.Reader.NameTable.Add(@"ModuleUnits");
            }
        }

        /// <summary>
        /// Common base that supplies this file's reader and writer to the XmlSerializer machinery.
        /// Serialize and Deserialize in the base class call these factories, so each operation gets
        /// a new instance with no state left from an earlier call.
        /// </summary>
        public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
            
            /// <summary>
            /// A new reader per call; the id fields are filled from that call's own XmlReader name
            /// table.
            /// </summary>
            protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                return new XmlSerializationReaderLCCapabilitiesBaseType();
            }
            
            /// <summary>
            /// A new writer per call, so writes never share state.
            /// </summary>
            protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                return new XmlSerializationWriterLCCapabilitiesBaseType();
            }
        }

        /// <summary>
        /// The concrete serializer for LCCapabilitiesBaseType documents. It is what Create returns
        /// and what TypedSerializers registers.
        /// </summary>
        public sealed class LCCapabilitiesBaseTypeSerializer : XmlSerializer1 {
            
            /// <summary>
            /// Checks only whether the reader is positioned on a start element named
            /// LCCapabilitiesBaseType in the expected namespace; nothing beyond the root tag is
            /// checked.
            /// </summary>
            public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                return xmlReader.IsStartElement(@"LCCapabilitiesBaseType", @"");
            }
            
            /// <summary>
            /// The cast relies on the writer coming from CreateWriter. The object is passed on
            /// untyped, and Write26 casts it to LCCapabilitiesBaseType, so an object of another
            /// type fails there with InvalidCastException.
            /// </summary>
            protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                ((XmlSerializationWriterLCCapabilitiesBaseType)writer).Write26_LCCapabilitiesBaseType(objectToSerialize);
            }
            
            /// <summary>
            /// Returns the root object as object, or null for a nil root or a non-element start;
            /// callers cast it to LCCapabilitiesBaseType.
            /// </summary>
            protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                return ((XmlSerializationReaderLCCapabilitiesBaseType)reader).Read26_LCCapabilitiesBaseType();
            }
        }

        /// <summary>
        /// Exposes the same reader and writer through the XmlSerializerImplementation interface. It
        /// supplies name tables for the read and write entry points and a ready serializer, all
        /// keyed by the same type key.
        /// </summary>
        public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
            
            /// <summary>
            /// These three tables are built on first access and reused after that.
            /// </summary>
            private System.Collections.Hashtable readMethods;
            private System.Collections.Hashtable writeMethods;
            private System.Collections.Hashtable typedSerializers;
            
            /// <summary>
            /// Returns a new reader on every access, so callers never share one.
            /// </summary>
            public override System.Xml.Serialization.XmlSerializationReader Reader {
                get {
                    return new XmlSerializationReaderLCCapabilitiesBaseType();
                }
            }
            
            public override System.Xml.Serialization.XmlSerializationWriter Writer {
                get {
                    return new XmlSerializationWriterLCCapabilitiesBaseType();
                }
            }
            
            /// <summary>
            /// Maps the type key, the full type name followed by "::", to the name of the top-level
            /// read method. The table is built on the first get.
            /// </summary>
            public override System.Collections.Hashtable ReadMethods {
                get {
                    if ((this.readMethods == null)) {
                        System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                        _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::"] = @"Read26_LCCapabilitiesBaseType";
                        // The second null check keeps a table that another access stored in the
                        // meantime, rather than replacing it with a new one.
                        if ((this.readMethods == null)) {
                            this.readMethods = _tmp;
                        }
                    }
                    return this.readMethods;
                }
            }
            
            /// <summary>
            /// Same key as ReadMethods, pointing to the top-level write method.
            /// </summary>
            public override System.Collections.Hashtable WriteMethods {
                get {
                    if ((this.writeMethods == null)) {
                        System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                        _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::"] = @"Write26_LCCapabilitiesBaseType";
                        if ((this.writeMethods == null)) {
                            this.writeMethods = _tmp;
                        }
                    }
                    return this.writeMethods;
                }
            }
            
            /// <summary>
            /// Registers one LCCapabilitiesBaseTypeSerializer under the same key, built on the
            /// first get.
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
            /// True for LCCapabilitiesBaseType alone; the comparison is exact, so derived types
            /// report false.
            /// </summary>
            public override System.Boolean CanSerialize(System.Type type) {
                if ((type == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType))) {
                    return true;
                }
                return false;
            }
            
            /// <summary>
            /// Returns a new serializer for LCCapabilitiesBaseType and null for any other type,
            /// including subclasses.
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
